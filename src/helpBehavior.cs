/*
 * Destroys its own object when HelpRemoved is called, then calls the controller's PlaySolution2.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class helpBehavior : MonoBehaviour
{
	private mainGame controller;

	public virtual void Start()
	{
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void HelpRemoved()
	{
		// Destroy takes effect at the end of the frame, so the call after it still runs.
		Destroy(gameObject);
		controller.PlaySolution2();
	}
}

/*
 * Makes a GUI texture open a store page when the first touch begins on it, and plays a click if
 * sound is on.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class gotoTelnevia : MonoBehaviour
{
	private mainGame controller;
	public AudioClip clickSound;

	public virtual void Awake()
	{
		// Awake finds the controller before any Update runs, so touches can read SOUNDON at once.
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
				if (controller.SOUNDON)
				{
					audio.PlayOneShot(clickSound);
				}
			}
		}
	}
}

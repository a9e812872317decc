/*
 * Slides the camera from the start transform to the end one over the first three seconds after the
 * game starts; Lerp clamps, so the camera then stays at end.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class camAnimation : MonoBehaviour
{
	public Transform start;
	public Transform end;

	public virtual void Start()
	{
		transform.position = start.position;
	}

	public virtual void Reset()
	{
		transform.position = start.position;
	}

	public virtual void Update()
	{
		transform.position = Vector3.Lerp(start.position, end.position, Time.time / 3f);
	}
}

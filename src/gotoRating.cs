/*
 * Makes a GUI texture open a store page when the first touch begins on it, choosing the listing by
 * FullVersion, and plays a click if sound is on.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class gotoRating : MonoBehaviour
{
	private mainGame controller;
	public AudioClip clickSound;

	public virtual void Awake()
	{
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch touch = Input.touches[0];
			// Only the first touch is tested, and only in its Began phase, so one press opens the
			// page once.
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				if (controller.FullVersion)
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.smartscrollpro");
				}
				else
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.smartscroll");
				}
				if (controller.SOUNDON)
				{
					audio.PlayOneShot(clickSound);
				}
			}
		}
	}
}

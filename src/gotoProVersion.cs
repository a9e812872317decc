/*
 * In the free version only, makes a GUI texture open a store page when the first touch begins on
 * it, then plays a click if sound is on.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class gotoProVersion : MonoBehaviour
{
	private mainGame controller;
	public AudioClip clickSound;

	public virtual void Awake()
	{
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void Update()
	{
		// With FullVersion set, touches are ignored entirely.
		if (!controller.FullVersion)
		{
			if (Input.touchCount > 0)
			{
				Touch touch = Input.touches[0];
				if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.smartscrollpro");
					if (controller.SOUNDON)
					{
						audio.PlayOneShot(clickSound);
					}
				}
			}
		}
	}
}

/*
 * Makes a GUI texture quit the application when the first touch begins on it; in the free version
 * a store page is opened first.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class gotoQuitTelnevia : MonoBehaviour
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
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				if (controller.FullVersion)
				{
					DoQuit();
				}
				else
				{
					Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
					DoQuit();
				}
			}
		}
	}

	/// <summary>
	/// Plays the click, if sound is on, right before Application.Quit, which has no effect in the
	/// editor.
	/// </summary>
	public virtual void DoQuit()
	{
		if (controller.SOUNDON)
		{
			audio.PlayOneShot(clickSound);
		}
		Application.Quit();
	}
}

using System;
using Boo.Lang.Runtime;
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
		controller = (mainGame)(object)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch val = Input.touches[0];
			if (val.phase == TouchPhase.Began && ((GUIElement)((Component)this).guiTexture).HitTest((Vector3)((Touch)val).position))
			{
				// Both branches quit. Outside the full version, the developer page is opened
				// first.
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

	public virtual void DoQuit()
	{
		if (controller.SOUNDON)
		{
			((Component)this).audio.PlayOneShot(clickSound);
		}
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}

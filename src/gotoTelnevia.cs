using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

/// <summary>
/// Tapping this opens the developer's store page and plays the click sound when sound is on.
/// </summary>
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class gotoTelnevia : MonoBehaviour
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
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
				if (controller.SOUNDON)
				{
					((Component)this).audio.PlayOneShot(clickSound);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}

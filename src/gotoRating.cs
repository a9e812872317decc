using System;
using Boo.Lang.Runtime;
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
		controller = (mainGame)(object)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch val = Input.touches[0];
			if (val.phase == TouchPhase.Began && ((GUIElement)((Component)this).guiTexture).HitTest((Vector3)((Touch)val).position))
			{
				// The store page for whichever edition is running is opened for rating.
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
					((Component)this).audio.PlayOneShot(clickSound);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}

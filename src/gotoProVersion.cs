using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

/// <summary>
/// Tapping this opens the full-version store page. The tap is ignored once FullVersion is set.
/// </summary>
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class gotoProVersion : MonoBehaviour
{
	private mainGame controller;
	public AudioClip clickSound;

	public virtual void Awake()
	{
		controller = (mainGame)(object)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}

	public virtual void Update()
	{
		if (!controller.FullVersion)
		{
			if (Input.touchCount > 0)
			{
				Touch val = Input.touches[0];
				if (val.phase == TouchPhase.Began && ((GUIElement)((Component)this).guiTexture).HitTest((Vector3)((Touch)val).position))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.smartscrollpro");
					if (controller.SOUNDON)
					{
						((Component)this).audio.PlayOneShot(clickSound);
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}

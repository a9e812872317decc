/*
 * Turns a GUI texture into a pause-menu button that passes its buttonType to the controller's
 * PauseMenuButtonClicked and plays a click when sound is on. Mouse clicks are handled only in the
 * editor. On a device, Update hit-tests the first touch in its Began phase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class buttonBehavior : MonoBehaviour
{
	private mainGame controller;
	public string buttonType;
	public AudioClip clickSound;
	private bool adding;
	private float soundEffectPitchRandomness;
	public Color NormColor;
	public Color OverColor;

	public buttonBehavior()
	{
		soundEffectPitchRandomness = 0.5f;
	}

	public virtual void Start()
	{
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
		adding = false;
	}

	public virtual void OnMouseDown()
	{
		if (Application.isEditor)
		{
			// Ignores further clicks until ResetMe clears the flag 1.2 seconds later.
			if (adding)
			{
				return;
			}
			guiTexture.color = OverColor;
			adding = true;
			if (controller.SOUNDON)
			{
				audio.PlayOneShot(clickSound);
			}
			controller.PauseMenuButtonClicked(buttonType);
			StartCoroutine_Auto(ResetMe());
		}
	}

	public virtual void OnMouseUp()
	{
		if (Application.isEditor)
		{
			// Restores the colour that OnMouseDown changed.
			guiTexture.color = NormColor;
		}
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
			{
				controller.PauseMenuButtonClicked(buttonType);
				if (controller.SOUNDON)
				{
					audio.PlayOneShot(clickSound);
				}
			}
		}
	}

	public virtual IEnumerator ResetMe()
	{
		yield return new WaitForSeconds(1.2f);
		adding = false;
	}
}

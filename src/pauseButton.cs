/*
 * Checks the first touch each frame. When a new touch lands on this GUI texture, it asks the
 * controller to show the pause screen and plays a click if sound is on.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class pauseButton : MonoBehaviour {
	
	private mainGame controller;
	public AudioClip clickSound;
	
	void Awake(){
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
	}
	
	void Update(){
		if(Input.touchCount > 0){
			
			Touch curTouch = Input.touches[0];
			
			if(curTouch.phase == TouchPhase.Began){
				if(guiTexture.HitTest(curTouch.position)){
					controller.ShowPause();
					if(controller.SOUNDON)audio.PlayOneShot(clickSound);
				}
			}
		}
	}
}

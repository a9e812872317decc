/*
 * Keeps soundIcon's texture in step with the controller's SOUNDON flag, first in Awake and again
 * after each touch on this texture calls soundOnOff.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class soundToggle : MonoBehaviour {
	
	private mainGame controller;
	public Texture2D soundOntexture;
	public Texture2D soundOfftexture;
	public GameObject soundIcon;
	
	void Awake(){
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
		if(controller.SOUNDON){
			soundIcon.guiTexture.texture = soundOntexture;
		}else{
			soundIcon.guiTexture.texture = soundOfftexture;
		}
	}
	
	void Update(){
		
		if(Input.touchCount > 0){
			
			Touch curTouch = Input.touches[0];
			
			if(curTouch.phase == TouchPhase.Began){
				
				if(guiTexture.HitTest(curTouch.position)){
					
					controller.soundOnOff();
					
					// Reads the flag after the toggle, so the icon shows the new state.
					if(controller.SOUNDON){
						soundIcon.guiTexture.texture = soundOntexture;
					}else{
						soundIcon.guiTexture.texture = soundOfftexture;
					}
				}
			}
		}
	}
}

/*
 * Plays a scrape sound on start when sound is on, and passes two notifications through to the
 * mainGame controller, which it finds by object name.
 */
using UnityEngine;

[System.Serializable]
public class pauseBehavior : MonoBehaviour {
	
	private mainGame controller;
	public AudioClip scrapeSound;
	
	void Start(){
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
		
		if(controller.SOUNDON)audio.PlayOneShot(scrapeSound);
	}
	
	public void PauseOnPlace(){
		controller.PauseMovingDone();
	}
	
	public void PauseRemovedPlay(){
		controller.PauseRemovedPlayResume();
	}
	
}

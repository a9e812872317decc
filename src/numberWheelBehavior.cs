/*
 * Shows a number on three rolling digit wheels, one wheel per decimal place. DisplayNumber splits
 * the value into digits, and SetWheel plays a tick and tweens each wheel to the height of its
 * digit with a bounce. If the same value is shown twice in a row, an error sound plays instead.
 * HideThem runs as a coroutine and hides all three wheels after a short delay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class numberWheelBehavior : MonoBehaviour {
	
	public GameObject wheel1;
	public GameObject wheel2;
	public GameObject wheel3;
	public AudioClip numberSound;
	public AudioClip errorSound;
	
	private float speed;
	private mainGame controller;
	
	/// <summary>
	/// Starts at 0, so a first DisplayNumber(0) counts as a repeat and only plays the error sound.
	/// </summary>
	private int previousNumber = 0;
	
	void Start(){
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
		speed = 0.4f;
		previousNumber = 0;
	}
	
	public IEnumerator HideThem(){
		
		yield return new WaitForSeconds(0.3f);
		
		wheel1.renderer.enabled = false;
		wheel2.renderer.enabled = false;
		wheel3.renderer.enabled = false;
		
		
	}
	
	public void DisplayNumber(int n){
		
		if(previousNumber == n){
			
			if(controller.SOUNDON){
				audio.enabled = true;
				audio.PlayOneShot(errorSound);
			}
			return;
			
		}
		
		previousNumber = n;
		
		int u1,u2,u3;
		
		// Integer division already truncates. For example, n = 275 gives u1 = 2, u2 = 7 and u3 =
		// 5, shown from units on wheel1 to hundreds on wheel3. A hundreds part above 9 reaches
		// SetWheel's default case.
		u1 = (int)Mathf.Floor(n/100);
		u2 = (int)Mathf.Floor((n - (u1*100))/10);
		u3 = (int)Mathf.Floor(n - (u1*100) - (u2*10));

		SetWheel(wheel1,u3);
		SetWheel(wheel2,u2);
		SetWheel(wheel3,u1);
	}
	
	public void SetWheel(GameObject w, int v){
		
		// Called once per wheel, so each changed number plays the tick three times.
		if(controller.SOUNDON)audio.PlayOneShot(numberSound);		
		
		switch(v){
			
			case 0:
				// A wheel resting near the 9 stop is first moved above the 0 stop. It then rolls
				// down a short way to 0 instead of crossing every digit.
				if(w.transform.position.y < -1.8f){
					Vector3 top = w.transform.position;
					top.y = 13.41f;
					w.transform.position = top;
				}
				iTween.MoveTo(w, iTween.Hash("y", 12, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 1:
				iTween.MoveTo(w, iTween.Hash("y", 10.45f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 2:
				iTween.MoveTo(w, iTween.Hash("y", 8.86f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 3:
				iTween.MoveTo(w, iTween.Hash("y", 7.33f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 4:
				iTween.MoveTo(w, iTween.Hash("y", 5.81f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 5:
				iTween.MoveTo(w, iTween.Hash("y", 4.31f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 6:
				iTween.MoveTo(w, iTween.Hash("y", 2.74f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 7:
				iTween.MoveTo(w, iTween.Hash("y", 1.13f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 8:
				iTween.MoveTo(w, iTween.Hash("y", -0.29f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			case 9:
				// Mirror of case 0: a wheel at the 0 stop is moved below the 9 stop and rolls up
				// to it.
				if(w.transform.position.y > 11.9f){
					Vector3 bottom = w.transform.position;
					bottom.y = -3.52f;
					w.transform.position = bottom;
				}
				iTween.MoveTo(w, iTween.Hash("y", -1.91f, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
			
			default:
				// Any value outside 0 to 9 sends the wheel to the 0 position.
				iTween.MoveTo(w, iTween.Hash("y", 12, "time", speed, "onComplete", "WheelComplete", "ignoretimescale", true, "easetype","easeOutBounce"));
				break;
		}
	}
	
	public void WheelComplete(){
		
	}
	
}

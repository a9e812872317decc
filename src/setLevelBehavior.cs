/*
 * Passes addType to the controller's SetLevelToLoad on a touch, or on a mouse press in the editor.
 * Further presses are then ignored for 1.5 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class setLevelBehavior : MonoBehaviour {
	
	private mainGame controller;
	public int addType;
	
	/// <summary>
	/// Set on each accepted press and cleared by ResetMe, so holding or repeating touches cannot
	/// queue several level requests.
	/// </summary>
	private bool adding;
	
	public Color NormColor;
	public Color OverColor;
	
	void Start(){
		controller = (mainGame)GameObject.Find("mainGame").GetComponent(typeof(mainGame));
		adding = false;
	}
	
	void OnMouseDown(){
		
		if(Application.isEditor){
			if(adding)return;
			// Only the editor mouse path tints the texture; touches leave its color unchanged.
			guiTexture.color = OverColor;
			adding = true;
			controller.SetLevelToLoad(addType);
			StartCoroutine(ResetMe());
		}
	}
	
	void OnMouseUp(){
		
		
		if(Application.isEditor){
			guiTexture.color = NormColor;
		}
		
	}
	
	void Update(){
		if(adding)return;

		if(Input.touchCount > 0){
			
			Touch curTouch = Input.touches[0];
			
			if(curTouch.phase == TouchPhase.Began){
				
				
				if(guiTexture.HitTest(curTouch.position)){
					controller.SetLevelToLoad(addType);
					adding = true;
					StartCoroutine(ResetMe());
				}
			}
		}
	}
	
	public IEnumerator ResetMe(){
		yield return new WaitForSeconds(1.5f);
		adding = false;
	}
}

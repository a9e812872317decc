/*
 * Widens the GUI texture's pixel inset once at start, depending on screen aspect. For example,
 * 9:16 (0.5625) adds 10 pixels, above 0.7 adds 1, and between the two adds 5.
 */
using UnityEngine;

[System.Serializable]
public class setCorrectSize : MonoBehaviour {
	
	void Start () {
		

		if(Camera.main.aspect < 0.6f){
			Rect p = guiTexture.pixelInset;
			p.width = guiTexture.pixelInset.width + 10;
			guiTexture.pixelInset = p;
		}else if (Camera.main.aspect > 0.7f){
			Rect p = guiTexture.pixelInset;
			p.width = guiTexture.pixelInset.width + 1;
			guiTexture.pixelInset = p;
		}else{
			Rect p = guiTexture.pixelInset;
			p.width = guiTexture.pixelInset.width + 5;
			guiTexture.pixelInset = p;
		}
	}
	
	void Update () {
		
	}
	
}

/*
 * Shows a full-screen checklist: a background image and five toggles. The OK button appears only
 * once all five are ticked, and it loads scene index 23.
 */
using UnityEngine;

[System.Serializable]
public class WLTestGUI : MonoBehaviour {

	public GUISkin chineseSkin;
	public Texture2D mainImage;
	
	bool tick1;
	bool tick2;
	bool tick3;
	bool tick4;
	bool tick5;

	
	void OnGUI(){
        GUI.skin = chineseSkin;
		GUI.DrawTexture(new Rect(0,0,1024,700),mainImage);

		// Each toggle's state is kept in its tick field and passed back in on the next OnGUI call,
		// so a box stays ticked between frames.
		tick1 = GUI.Toggle (new Rect (300, 100, 50, 50), tick1, "");
		tick2 = GUI.Toggle (new Rect (300, 150, 50, 50), tick2, "");
		tick3 = GUI.Toggle (new Rect (300, 200, 50, 50), tick3, "");
		tick4 = GUI.Toggle (new Rect (300, 250, 50, 50), tick4, "");
		tick5 = GUI.Toggle (new Rect (300, 300, 50, 50), tick5, "");
		
		if (tick1 == true && tick2 == true && tick3 == true && tick4 == true && tick5 == true)
		if (GUI.Button (new Rect (481, 672, 62, 20), "OK")) Application.LoadLevel (23);
	}
	
	
}

using UnityEngine;

[System.Serializable]
public class WLTestGUI : MonoBehaviour {

	public GUISkin chineseSkin;
	public Texture2D mainImage;
	
	/// <summary>
	/// These are fields, so the ticks persist between OnGUI calls. Each Toggle result must be
	/// stored back.
	/// </summary>
	bool qq1;
	bool qq2;
	bool qq3;
	bool qq4;
	bool qq5;

	
	void OnGUI(){
        GUI.skin = chineseSkin;
		GUI.DrawTexture(new Rect(0,0,1024,700),mainImage);

		qq1 = GUI.Toggle (new Rect (300, 100, 50, 50), qq1, "");
		qq2 = GUI.Toggle (new Rect (300, 150, 50, 50), qq2, "");
		qq3 = GUI.Toggle (new Rect (300, 200, 50, 50), qq3, "");
		qq4 = GUI.Toggle (new Rect (300, 250, 50, 50), qq4, "");
		qq5 = GUI.Toggle (new Rect (300, 300, 50, 50), qq5, "");
		
		// OK appears only when all five boxes are ticked, and it loads scene index 23.
		if (qq1 == true && qq2 == true && qq3 == true && qq4 == true && qq5 == true)
		if (GUI.Button (new Rect (481, 672, 62, 20), "OK")) Application.LoadLevel (23);
	}
	
	
}

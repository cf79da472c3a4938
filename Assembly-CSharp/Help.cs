/*
 * Draws a full-screen help page with a row of buttons that load other scenes by build index, plus
 * a quit overlay that stays up until confirmed or cancelled.
 */
using UnityEngine;

[System.Serializable]
public class Help : MonoBehaviour {
	public GUISkin chineseSkin;
	public Texture2D[] mainImage;
	public Texture2D imageQuit;
	public bool isPC=true;
	/// <summary>
	/// Keeps the quit overlay open across OnGUI calls until Cancel clears it.
	/// </summary>
	bool isQuit=false;
     
	public void OnGUI() 
	{
		GUI.skin=chineseSkin;
		// When isPC is false, mainImage must hold at least two textures.
		if (isPC)
		GUI.DrawTexture(new Rect(0,0,1024,576),mainImage[0]); 
		else
		GUI.DrawTexture(new Rect(0,0,1024,576),mainImage[1]);
	if(GUI.Button(new Rect(140,548,80,26),"理论考试"))
		Application.LoadLevel(8);
	if(GUI.Button(new Rect(240,548,80,26),"内路练习"))
		Application.LoadLevel(2);
	if(GUI.Button(new Rect(340,548,80,26),"外路练习"))
		Application.LoadLevel(7);
	if(GUI.Button(new Rect(440,548,80,26),"安全文明"))
		Application.LoadLevel(10);
	if(GUI.Button(new Rect(760,548,50,26),"返回"))
		Application.LoadLevel(0);
	if(GUI.Button(new Rect(830,548,50,26),"退出"))
		isQuit=true;
	// Drawn last so it paints over the page, while the button row above is still drawn each frame.
	if (isQuit) 
	   {
		  GUI.DrawTexture(new Rect(0,0,1024,576),imageQuit);
		if(GUI.Button(new Rect(412,300,100,30),"确认"))
		{
		  Application.Quit(); 
		}
		if(GUI.Button(new Rect(512,300,100,30),"取消"))
		{
		   isQuit=false;
		}
		}
	}
}

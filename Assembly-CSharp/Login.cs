/*
 * Shows the start screen: it sets the window size on wake, downloads a text notice in Start and
 * shows it as a label. It also offers buttons to enter the study scene, open a download page in
 * the browser or quit through a confirmation overlay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Login : MonoBehaviour {
	public GUISkin bigSkin;
	public Texture backGroundImage;
	public Texture imageQuit;
	public bool isPC;
	// Where the latest notice is read from; a setting of the scene, so a host can point it elsewhere.
	public string noticeUrl="http://www.drivetrainer.example/li/Android.asp";
    /// <summary>
    /// Empty until the download in Start completes, so the label shows nothing for the first
    /// frames.
    /// </summary>
    string myString=string.Empty;
	bool isQuit=false;
	
	public void Awake () {
		// The third argument is fullscreen, so a PC build runs windowed at 1024x576 and any other
		// runs fullscreen.
		Screen.SetResolution(1024,576,!isPC);
	}
	
    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, resuming after the request finishes without
    /// blocking OnGUI.
    /// </summary>
    public IEnumerator Start () 
	{
		WWW w=new WWW(noticeUrl); 
		yield return w;	
		myString=w.text;
	}  
     
	public void OnGUI() 
	{
		GUI.skin=bigSkin;
		GUI.DrawTexture(new Rect(0,0,1024,576),backGroundImage);
		GUI.Label(new Rect(12,130,1000,24),myString);
		if(GUI.Button(new Rect(422,432,80,26),"学习"))
			Application.LoadLevel(1);
		if(GUI.Button(new Rect(522,432,80,26),"退出"))
			isQuit=true;
		if(GUI.Button(new Rect(322,480,380,36),"最新版下载地址"))
			Application.OpenURL("http://downloads.drivetrainer.example/latest");
		// Painted after the other controls so it covers them.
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

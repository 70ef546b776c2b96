/*
 * Draws a touch menu with IMGUI on every OnGUI pass: a backdrop and buttons for play, quit, more
 * games and share, each playing the attached AudioSource. The play button sets p, which opens a
 * full-screen window drawn by dorec with a level button and a back button that clears p. The quit
 * button or the Escape key clears isQuit, which shows a confirmation dialog whose buttons either
 * quit the app or set isQuit back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pauseGame1: MonoBehaviour {
	public Texture2D btnPlay;
	public Texture2D btnicon;
	public Texture2D btnQuit;
	public Texture2D btnlevel2;
	public Texture2D btnlevel1;
	public Texture2D back;
	public Texture2D moregames;
	public Texture2D share;
	
	public bool p = false;
	public int score;
	
	public Rect windowRect = new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2);
	public Texture texBG;
	public Texture texQuit;

	public bool isQuit = true;
	public int highscore;
	public GUISkin mySkin ;

	/// <summary>
	/// SW and SH hold the screen size from construction time, so the quit dialog keeps that layout
	/// even if the screen size changes later.
	/// </summary>
	private float SW = Screen.width, SH = Screen.height;

	

	void Start () {
		     


	}
	public void  OnGUI () {
		GUI.skin = mySkin;

				GUI.DrawTexture(new Rect(0,0, Screen.width,  Screen.height), btnicon);
		
		
		GUI.DrawTexture(new Rect(Screen.width*0.7f,Screen.height*0.6f,Screen.width* 0.29f,Screen.width* 0.12f),texQuit);

		// Width and height both come from Screen.width, so the buttons stay square; at 1280 wide
		// each is 153.6 px.
		if (GUI.Button(new Rect(Screen.width*0.15f,Screen.height*0.25f,Screen.width* 0.12f,Screen.width* 0.12f),btnPlay,string.Empty))
		{
			
			GetComponent<AudioSource>().Play();
			p = true;
		}
		if (GUI.Button(new Rect(Screen.width*0.15f,Screen.height*0.42f,Screen.width* 0.12f,Screen.width* 0.12f),btnQuit,string.Empty		)) {
            GetComponent<AudioSource>().Play();
			isQuit = false;
		}
		if (GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.9f,Screen.width* 0.12f,Screen.width* 0.12f),moregames,string.Empty		)) {
            GetComponent<AudioSource>().Play();
            Application.OpenURL("https://play.google.com/store/apps/developer?id=rensatro+Studios");
		}
		if (GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.9f,Screen.width* 0.12f,Screen.width* 0.12f),share,string.Empty		)) {
			GetComponent<AudioSource>().Play();
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.urban.ranger.free");
		}
        // While p is true the level window covers the whole screen on top of the menu buttons; it
        // gives way while the quit dialog shows, as a window would cover that dialog too.
        if (p == true && isQuit == true)
			GUI.Window (0,new Rect (0,0,Screen.width,Screen.height),dorec,"");

		


		if(isQuit==false){
			
			GUI.DrawTexture(new Rect(0,0,SW,SH),texBG);
			GUI.DrawTexture(new Rect(SW*0.25f,SH*0.3f,SW*0.5f,SH*0.421f),texQuit);
			
			// customStyles[0] must exist in mySkin or this line throws. At 1280x720 the button
			// sits at y 417.6 and is 180 by 93.6.
			if(GUI.Button(new Rect(SW*0.26f,SH*0.3f+SH*0.28f,SH*0.25f,SH*0.13f),string.Empty,mySkin.customStyles[0]))
				Application.Quit();
			
			// The cancel button is shifted right by SW*0.335, so at 1280 wide it starts at x
			// 761.6.
			if(GUI.Button(new Rect(SW*0.26f+SW*0.335f,SH*0.3f+SH*0.28f,SH*0.25f,SH*0.13f),string.Empty,mySkin.customStyles[0]))
				isQuit = true;
			
		}
	}
	/// <summary>
	/// Window function for window 0; the window spans the screen, so these coordinates match screen
	/// coordinates.
	/// </summary>
	public void dorec(int windowID)
	{
		GUI.DrawTexture(new Rect(0,0, Screen.width,  Screen.height), btnicon);
		if (GUI.Button(new Rect(Screen.width*0.15f,Screen.height*0.25f,Screen.width* 0.3125f,Screen.width* 0.3125f),btnlevel2,string.Empty		)) 
		{
			// StartCoroutine runs Load up to its first yield, so the spinner starts before level 1
			// is requested.
			StartCoroutine(Load ());
			GetComponent<AudioSource>().Play();
			Application.LoadLevel (1);
		}
	if (GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.9f,Screen.width* 0.12f,Screen.width* 0.12f),back,string.Empty		))
		{
			GetComponent<AudioSource>().Play();
			p = false;
		}
	}
		
	public IEnumerator Load()
	{ 
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);	
		Handheld.StartActivityIndicator();
		yield return new WaitForSeconds(2);

		
	}

	public void Update () {
		// Escape only ever opens the dialog; only its cancel button sets isQuit back to true.
		if(Input.GetKeyDown ("escape")){
			isQuit = false;

		}
	}}

using UnityEngine;

[System.Serializable]
public class AdmobInterstitial : MonoBehaviour {

	/// <summary>
	/// To Get Interstitial Ad Unit ID: visit http://apps.admob.com - Monetize tab
	/// Click on 'add ad unit' -> choose 'Interstitial' ad format -> click the name textField -> paste the result into the string below
	/// </summary>
	public static string InterUnit_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
	
	//singleton:
	static AdmobInterstitial s_Controller;
	

	static AndroidJavaObject jo;
	static int iTime = 0;

	public bool bol_ = true;


	// Use this for initialization
	void  Awake (){
		s_Controller = this;		
		// The Java class must exist in the Android plugin; this only works on an Android device.
		jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
		jo.Call("playintads", InterUnit_Id);
	}

	void Update () {

		// bol_ limits display to one interstitial per component lifetime, even though loaded is
		// polled every frame.
		if (jo.Call<bool>("isInterstitialLoaded") && bol_ == true)
		{ 
			bol_ = false;

			jo.Call("displayInterstitial");  
		}

	}
}

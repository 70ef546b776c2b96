using UnityEngine;

[System.Serializable]
public class ChartBoost : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		Chartboost.CBBinding.showInterstitial("Default");
	}
	
	// Update is called once per frame
	void Update () {
		// Each release of the back key asks for another interstitial.
		if(Input.GetKeyUp(KeyCode.Escape))//menu
			Chartboost.CBBinding.showInterstitial("Default");
	}
}

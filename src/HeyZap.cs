using UnityEngine;

[System.Serializable]
public class HeyZap : MonoBehaviour {

	// Use this for initialization
	void Start () {
        HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
        // Shown straight after start, before any ad has had time to load.
        HZInterstitialAd.show(string.Empty);
	}
	
	// Update is called once per frame
	void Update () {
	}
}

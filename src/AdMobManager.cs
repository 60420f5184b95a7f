using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Persistent singleton that keeps one interstitial loaded and shows it when asked, unless the
/// no-ads product has been bought.
/// </summary>
public class AdMobManager : MonoBehaviour {

	public static AdMobManager _AdMobInstance;
	public string interstitialId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
	InterstitialAd interstitial;

	void Awake(){
		if (_AdMobInstance) {
			Destroy(gameObject);
		} else {
			DontDestroyOnLoad(gameObject);
			_AdMobInstance = this;
		}
	}

	void Start () {
		RequestInterstitial ();
	}

	void RequestInterstitial(){
		interstitial = new InterstitialAd (interstitialId);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void showInterstitial(){
		// Purchaser sets "NoAdd" to 1 when the no-ads product is bought.
		if (PlayerPrefs.GetInt ("NoAdd") == 1) {
			return;
		}
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
			RequestInterstitial ();
		}
	}
}

using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// AdMob interstitials: one is requested when the object wakes, so it is ready before any
/// screen's Start asks for it; each one shown is followed by the next request.
/// </summary>
public class GoogleMobileAdsObj : MonoBehaviour
{
	public string interstitialAdUnitId = "interstitial";

	private InterstitialAd interstitial;

	void Awake()
	{
		RequestInterstitial();
	}

	void RequestInterstitial()
	{
		interstitial = new InterstitialAd(interstitialAdUnitId);
		interstitial.LoadAd(new AdRequest());
	}

	public void ShowInterstitial()
	{
		if (interstitial.IsLoaded())
		{
			interstitial.Show();
			RequestInterstitial();
		}
	}
}

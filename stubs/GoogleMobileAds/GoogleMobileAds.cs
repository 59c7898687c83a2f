// Stands in for the Google Mobile Ads SDK and its ad network: an interstitial load is ready at
// once, and a show is printed and used up. No network.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize {
	}

	public class AdRequest {
	}

	public class InterstitialAd {
		readonly IGoogleMobileAdsInterstitialClient client = new AdNetworkInterstitialClient();

		public InterstitialAd(string adUnitId) {
			client.CreateInterstitialAd(adUnitId);
		}

		public void LoadAd(AdRequest request) {
			client.LoadAd(request);
		}

		public bool IsLoaded() {
			return client.IsLoaded();
		}

		public void Show() {
			client.ShowInterstitial();
		}
	}
}

namespace GoogleMobileAds.Common
{
	internal class AdNetworkInterstitialClient : IGoogleMobileAdsInterstitialClient {
		string adUnitId;
		bool loaded;

		public void CreateInterstitialAd(string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request) {
			loaded = true;
			Debug.Log("AdMob: interstitial loaded for " + adUnitId);
		}

		public bool IsLoaded() {
			return loaded;
		}

		public void ShowInterstitial() {
			if (loaded)
				Debug.Log("AdMob: interstitial shown for " + adUnitId);
			loaded = false;
		}

		public void DestroyInterstitial() {
			loaded = false;
		}
	}
}

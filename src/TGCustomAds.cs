/*
 * Declares which source supplies banner and full-screen ads, and a component notified of
 * interstitial loads.
 */
using UnityEngine;
using ChartboostSDK;

public enum BannerAdsType {
	kBannerAdsNone,
	kBannerAdsCustom,
	kBannerAdsAdmob
}

public enum FullScreenAdsType {
	kFullScreenAdsNone,
	kFullScreenAdsCustom,
	kFullScreenAdsAdmob,
	kFullScreenAdsChartboost,
	kFullScreenAdsVungle
}

public class TGCustomAds : MonoBehaviour {
	/// <summary>
	/// TGVungleAds calls this on the same GameObject once a Vungle ad is cached.
	/// </summary>
	public void OnInterstitialLoaded(){
		Debug.Log("TGCustomAds::OnInterstitialLoaded() Called");
	}
}

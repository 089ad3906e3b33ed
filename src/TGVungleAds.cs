/*
 * Drives a Java Vungle plugin on Android: Initialize passes it the current activity and app id,
 * ShowAds plays an ad, and plugin callbacks keep the readiness flag that IsAdsReady returns.
 * Initialize must run first on Android.
 */
using UnityEngine;

public class TGVungleAds : MonoBehaviour {
	AndroidJavaClass 	m_unityPlayer;
	AndroidJavaObject	m_activity;
	AndroidJavaClass	m_plugin;
	/// <summary>
	/// Set true only by the cache-available callback, and cleared on show or unavailable.
	/// </summary>
	bool 				m_bAdsAvailable;

	private static string m_appId = "YOUR_VUNGLE_APP_ID";

	public void Initialize(){
		if( Application.platform == RuntimePlatform.IPhonePlayer ) {
		}else if( Application.platform == RuntimePlatform.Android ) {
			m_unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			m_activity = m_unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
			m_plugin = new AndroidJavaClass("lorletia.googleservices.VungleAds");
			m_plugin.CallStatic( "VungleAdsInitialize", m_activity, m_appId, "TGCustomAds" );
		}else if( Application.platform == RuntimePlatform.WindowsPlayer ) {
		}
	}

	public bool IsAdsReady(){
		return m_bAdsAvailable;
	}

	public void ShowAds(){
		Debug.Log("TGVungleAds::ShowAds() Called");
		// Cleared before playing, so readiness waits for the next cache callback.
		m_bAdsAvailable = false;
		if( Application.platform == RuntimePlatform.IPhonePlayer ) {
		}else if( Application.platform == RuntimePlatform.Android ) {
			m_plugin.CallStatic( "VungleAdsPlayAd" );
		}else if( Application.platform == RuntimePlatform.WindowsPlayer ) {
		}
	}


	public void OnVungleAdStarted( string msg ){
		Debug.Log("OnVungleAdStarted");
	}

	public void OnVungleAdEnded( string msg ){
		Debug.Log("OnVungleAdEnded");
	}

	public void OnVungleAdCacheAvailable( string msg ){
		Debug.Log("OnVungleAdCacheAvailable");
		m_bAdsAvailable = true;
		// Needs a TGCustomAds component on this GameObject, or this call throws.
		GetComponent<TGCustomAds>().OnInterstitialLoaded();
	}

	public void OnVungleAdNotAvailable( string msg ){
		Debug.Log("OnVungleAdNotAvailable");
		m_bAdsAvailable = false;
	}
}

/*
 * Checks when TGVungleAds reports an ad as ready: off Android only direct callback calls change
 * IsAdsReady, while on Android the plugin stub caches an ad during Initialize and ShowAds uses it
 * up.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TGVungleAdsTests {
	TGVungleAds m_ads;

	/// <summary>
	/// xUnit builds a new instance for each test, and the stub's Find returns the newest object of
	/// a name, so the plugin stub reaches this test's components.
	/// </summary>
	public TGVungleAdsTests(){
		GameObject gameObject = new GameObject( "TGCustomAds" );
		gameObject.AddComponent<TGCustomAds>();
		m_ads = gameObject.AddComponent<TGVungleAds>();
	}

	[Fact]
	public void WithoutPluginOnlyCallbacksChangeReadiness(){
		Application.platform = RuntimePlatform.WindowsPlayer;
		m_ads.Initialize();
		m_ads.ShowAds();
		Assert.False( m_ads.IsAdsReady() );
		m_ads.OnVungleAdCacheAvailable( "" );
		Assert.True( m_ads.IsAdsReady() );
		m_ads.OnVungleAdNotAvailable( "" );
		Assert.False( m_ads.IsAdsReady() );
	}

	[Fact]
	public void OnAndroidPluginCachesAtStartAndPlays(){
		StringWriter console = new StringWriter();
		Console.SetOut( console );
		Application.platform = RuntimePlatform.Android;
		Assert.False( m_ads.IsAdsReady() );
		m_ads.Initialize();
		Assert.True( m_ads.IsAdsReady() );
		Assert.Contains( "TGCustomAds::OnInterstitialLoaded() Called", console.ToString() );
		m_ads.ShowAds();
		Assert.False( m_ads.IsAdsReady() );
		Assert.Contains( "OnVungleAdEnded", console.ToString() );
	}
}

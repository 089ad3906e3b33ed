// Stand-in for the Vungle Android plugin and its ad service. It fetches no ad: one ad is cached at start,
// and the plugin's callbacks go to the GameObject named at start, as the plugin sends them.
using UnityEngine;

namespace lorletia.googleservices {
	public static class VungleAds {
		static GameObject s_gameObject;

		public static void VungleAdsInitialize( AndroidJavaObject activity, string appId, string gameObject ){
			s_gameObject = GameObject.Find( gameObject );
			s_gameObject.SendMessage( "OnVungleAdCacheAvailable", "" );
		}

		public static void VungleAdsPlayAd(){
			s_gameObject.SendMessage( "OnVungleAdStarted", "" );
			s_gameObject.SendMessage( "OnVungleAdEnded", "" );
		}
	}
}

#:project ../TGAds.csproj
// Plays the engine's part: the scene's object "TGCustomAds" on Android, its start, and one ad shown.
using UnityEngine;

Application.platform = RuntimePlatform.Android;
GameObject gameObject = new GameObject( "TGCustomAds" );
gameObject.AddComponent<TGCustomAds>();
TGVungleAds ads = gameObject.AddComponent<TGVungleAds>();
ads.Initialize();
Debug.Log( "IsAdsReady: " + ads.IsAdsReady() );
ads.ShowAds();
Debug.Log( "IsAdsReady: " + ads.IsAdsReady() );

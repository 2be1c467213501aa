/*
 * Static helpers that drive ad SDKs and store links for an Android Unity game: they initialize
 * Chartboost and Leadbolt, show or hide an AdMob banner, request interstitials and open store
 * pages. Many calls check Application.platform and do nothing off Android, but several call the
 * SDKs with no check. LoadAdnetwork switches between Leadbolt and AdMob interstitials using a
 * PlayerPrefs flag that is kept across launches. Shared IDs and app details sit in public static
 * fields.
 */
using UnityEngine;

public class AdsTest {
    public static string UnityAdsId = string.Empty;
    public static string LeadboltAppID = "YOUR_LEADBOLT_APP_ID";

	public static string FlurryAnalyticsID = string.Empty;
	public static string AdColonyAppID = string.Empty;
	public static string AdColonyAppVersion = "version:1.0,store:google";
	public static string AdColonyZoneID = string.Empty;
	public static string AdTapsyID = string.Empty;
    
	//App Details
	public static string _AppName="Temple Merida run";
	public static string _AppPackage="com.dorvadex.temple.merida.run";
	public static string _Email = string.Empty;
	public static string _Build_Version = "1,1.0";
	
	public static void  InitializAds(){
        if (Application.platform == RuntimePlatform.Android)
        {
            ChartboostSDK.CBExternal.init();
        }
		
	}

    /// <summary>
    /// Starts a Leadbolt session with LeadboltAppID, caches the "inapp" module, then also
    /// initializes Chartboost, with no platform check.
    /// </summary>
    public static void StartSessionLeadbolt()
    {
        AppTrackerUnitySDK.AppTrackerAndroid.startSession(LeadboltAppID);
        AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache("inapp");
        ChartboostSDK.CBExternal.init();
    }

    public static void _ShowAdMobBanner()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // Loads a 320x50 banner anchored top-centre, then shows it.
            AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Universal_Banner_320x50, AdmobAd.AdLayout.Top_Centered);
            AdmobAd.Instance().ShowBannerAd();
        }
    }
	
	public static void _HideAdMobBanner(bool isHidden)
	{
		if (Application.platform == RuntimePlatform.Android)
        {
            // True hides the current banner; false shows it again without loading a new one.
            if(isHidden)
                AdmobAd.Instance().HideBannerAd();
            else
                AdmobAd.Instance().ShowBannerAd();
        }
	}
	
	public static void _ShowAdmobIntertitial(){
		// Only calls LoadInterstitialAd with false; nothing else in this method displays the ad.
		AdmobAd.Instance().LoadInterstitialAd(false);
	}
	
	public static void _ShowChartboostIntertitial(){
		ChartboostSDK.CBExternal.showInterstitial(ChartboostSDK.CBLocation.Default);
	}

    public static void _ShowLeadboltIntertestial()
    {
        AppTrackerUnitySDK.AppTrackerAndroid.loadModule("inapp");
    }

    public static void _LoadChartboostGameOver()
    {
        // Caches at the same Default location that _ShowChartboostIntertitial shows from.
        ChartboostSDK.CBExternal.cacheInterstitial(ChartboostSDK.CBLocation.Default);
    }
	

	public static void LoadLeadbolt()
	{
         AppTrackerUnitySDK.AppTrackerAndroid.startSession(LeadboltAppID);
         AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache("inapp");

	}

	public static void LoadAdnetwork()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			// An unset Adflag reads as 0, so the first call plays Leadbolt and stores 1, and the
			// next plays AdMob and stores 0. Any other stored value makes this method do nothing.
			if(PlayerPrefs.GetInt("Adflag") == 0)
			{
				//Load Leadbolt
				PlayerPrefs.SetInt("Adflag",1);
                _ShowLeadboltIntertestial();
			}
			else if(PlayerPrefs.GetInt("Adflag") == 1)
			{
				//Load Admob
				AdmobAd.Instance().LoadInterstitialAd(false);
				PlayerPrefs.SetInt("Adflag",0);
			}
		}
	}

	
	public static void ExitDialog(){
		// Only shows the alert; this method does not act on the answer.
		EtceteraAndroid.showAlert("Alert","Are You Sure You Want to Exit?","Yes","Not Now");
	}
	
	public static void MoreApps()
	{
		Application.OpenURL("market://search?q=pub:Dorvadex");
	}
	
	
	public static void RateUs()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL("market://details?id="+_AppPackage);
		}
	}

    public static void LoadLeadBolt()
    {
        // Same steps as LoadLeadbolt, but only on Android.
        if (Application.platform == RuntimePlatform.Android)
        {
            AppTrackerUnitySDK.AppTrackerAndroid.startSession(LeadboltAppID);
            AppTrackerUnitySDK.AppTrackerAndroid.loadModuleToCache("inapp");
        }
    }
}

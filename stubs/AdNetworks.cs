// Stand-ins for the ad SDKs (Chartboost, Leadbolt, AdMob) and the Etcetera alert plugin: each call prints one line.
using System;

static class AdCall
{
	public static void Print(params object[] parts)
	{
		Console.WriteLine(string.Join(" ", parts));
	}
}

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class CBExternal
	{
		public static void init() { AdCall.Print("Chartboost", "init"); }
		public static void cacheInterstitial(CBLocation location) { AdCall.Print("Chartboost", "cacheInterstitial", location); }
		public static void showInterstitial(CBLocation location) { AdCall.Print("Chartboost", "showInterstitial", location); }
	}
}

namespace AppTrackerUnitySDK
{
	public static class AppTrackerAndroid
	{
		public static void startSession(string appID) { AdCall.Print("Leadbolt", "startSession", appID); }
		public static void loadModuleToCache(string placement) { AdCall.Print("Leadbolt", "loadModuleToCache", placement); }
		public static void loadModule(string placement) { AdCall.Print("Leadbolt", "loadModule", placement); }
	}
}

public class AdmobAd
{
	public enum BannerAdType { Universal_Banner_320x50 }
	public enum AdLayout { Top_Centered }

	static AdmobAd instance = new AdmobAd();

	public static AdmobAd Instance() { return instance; }
	public void LoadBannerAd(BannerAdType type, AdLayout layout) { AdCall.Print("AdMob", "LoadBannerAd", type, layout); }
	public void ShowBannerAd() { AdCall.Print("AdMob", "ShowBannerAd"); }
	public void HideBannerAd() { AdCall.Print("AdMob", "HideBannerAd"); }
	public void LoadInterstitialAd(bool flag) { AdCall.Print("AdMob", "LoadInterstitialAd", flag); }
}

public class EtceteraAndroid
{
	/// <summary>
	/// Only prints; unlike the Etcetera plugin, no dialog appears and no button choice comes back.
	/// </summary>
	public static void showAlert(string title, string message, string positiveButton, string negativeButton)
	{
		AdCall.Print("Etcetera", "showAlert", title, message, positiveButton, negativeButton);
	}
}

using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that nothing runs in parallel: the stand-ins print to the console and these tests capture it.
public class GameTests
{
	StringWriter output = new StringWriter();

	public GameTests()
	{
		// xUnit builds a new instance per test, so each test captures only its own output.
		Console.SetOut(output);
		Application.platform = RuntimePlatform.Android;
		// PlayerPrefs and the other statics outlive a test, so values changed by earlier tests are
		// reset.
		PlayerPrefs.SetInt("Adflag", 0);
		Time.deltaTime = 1f;
	}

	void AssertPrinted(params string[] lines)
	{
		// Empty entries are dropped, so the trailing newline adds nothing, and passing no
		// arguments means nothing may be printed.
		Assert.Equal(lines, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
	}

	[Fact]
	public void AdStartUpStartsSessionsAndCaches()
	{
		AdsTest.InitializAds();
		AdsTest.StartSessionLeadbolt();
		AdsTest.LoadLeadbolt();
		AdsTest.LoadLeadBolt();
		string session = "Leadbolt startSession YOUR_LEADBOLT_APP_ID", cache = "Leadbolt loadModuleToCache inapp";
		AssertPrinted("Chartboost init", session, cache, "Chartboost init", session, cache, session, cache);
	}

	[Fact]
	public void BannerLoadsShowsHidesAndShowsAgain()
	{
		AdsTest._ShowAdMobBanner();
		AdsTest._HideAdMobBanner(true);
		AdsTest._HideAdMobBanner(false);
		AssertPrinted("AdMob LoadBannerAd Universal_Banner_320x50 Top_Centered", "AdMob ShowBannerAd",
			"AdMob HideBannerAd", "AdMob ShowBannerAd");
	}

	[Fact]
	public void InterstitialsReachTheirNetworks()
	{
		AdsTest._ShowAdmobIntertitial();
		AdsTest._LoadChartboostGameOver();
		AdsTest._ShowChartboostIntertitial();
		AdsTest._ShowLeadboltIntertestial();
		AssertPrinted("AdMob LoadInterstitialAd False", "Chartboost cacheInterstitial Default",
			"Chartboost showInterstitial Default", "Leadbolt loadModule inapp");
	}

	[Fact]
	public void AdNetworkAlternatesAndShowsNothingForAnotherFlag()
	{
		// From 0: Leadbolt and flag 1, then AdMob and flag 0, then Leadbolt; with flag 2 nothing
		// prints.
		AdsTest.LoadAdnetwork();
		Assert.Equal(1, PlayerPrefs.GetInt("Adflag"));
		AdsTest.LoadAdnetwork();
		Assert.Equal(0, PlayerPrefs.GetInt("Adflag"));
		AdsTest.LoadAdnetwork();
		PlayerPrefs.SetInt("Adflag", 2);
		AdsTest.LoadAdnetwork();
		AssertPrinted("Leadbolt loadModule inapp", "AdMob LoadInterstitialAd False", "Leadbolt loadModule inapp");
	}

	[Fact]
	public void AndroidOnlyCallsDoNothingElsewhere()
	{
		Application.platform = RuntimePlatform.WindowsPlayer;
		AdsTest.InitializAds();
		AdsTest.LoadLeadBolt();
		AdsTest._ShowAdMobBanner();
		AdsTest._HideAdMobBanner(true);
		AdsTest.LoadAdnetwork();
		AdsTest.RateUs();
		AssertPrinted();
	}

	[Fact]
	public void ExitDialogShowsTheAlert()
	{
		AdsTest.ExitDialog();
		AssertPrinted("Etcetera showAlert Alert Are You Sure You Want to Exit? Yes Not Now");
	}

	[Fact]
	public void StoreLinksOpenTheMarket()
	{
		AdsTest.RateUs();
		AdsTest.MoreApps();
		AssertPrinted("OpenURL market://details?id=" + AdsTest._AppPackage, "OpenURL market://search?q=pub:Dorvadex");
	}

	[Fact]
	public void CountdownOpensTheGameOverMenuOnceAtTheSixthSecond()
	{
		LifeGiven screen = Example.GiveLifeScreen();
		// Five one-second frames leave "2" with the menu closed; the sixth shows "1", opens the
		// menu and hides the canvas.
		for (int frame = 1; frame <= 5; frame++)
			screen.gameObject.SendMessage("Update");
		Assert.Equal("2", screen.timeText.text);
		Assert.False(Example.GameOverMenu().activeSelf);

		screen.gameObject.SendMessage("Update");
		Assert.Equal("1", screen.timeText.text);
		Assert.True(Example.GameOverMenu().activeSelf);
		Assert.False(screen.giveLifeCanvas.activeSelf);

		// The stub still sends Update to the hidden canvas, so this checks that it does not reopen
		// the menu.
		Example.GameOverMenu().SetActive(false);
		screen.gameObject.SendMessage("Update");
		Assert.False(Example.GameOverMenu().activeSelf);

		// Reactivating fires OnEnable, which restarts the count, so six more frames open the menu
		// again.
		screen.gameObject.SetActive(true);
		for (int frame = 1; frame <= 6; frame++)
			screen.gameObject.SendMessage("Update");
		Assert.True(Example.GameOverMenu().activeSelf);
	}

	[Fact]
	public void DisableStopsAndEnableRestartsFromSix()
	{
		LifeGiven screen = Example.GiveLifeScreen();
		screen.gameObject.SetActive(false);
		Assert.Equal(0, screen.endTimer);
		screen.gameObject.SetActive(true);
		Assert.Equal(6, screen.endTimer);
	}

	[Fact]
	public void SkipClosesTheScreenAndOpensTheGameOverMenu()
	{
		LifeGiven screen = Example.GiveLifeScreen();
		screen.SkipButton();
		Assert.False(screen.gameObject.activeSelf);
		Assert.True(Example.GameOverMenu().activeSelf);
	}
}

// The start: plays the engine's part, building the scene and calling the scripts as a game would.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
	/// <summary>
	/// Builds a fresh scene on each call: a hidden game-over menu referenced from MenuScriptCS on
	/// MenuGroup, then the canvas with LifeGiven, whose fields are filled before Start is sent so
	/// that Start sees them.
	/// </summary>
	public static LifeGiven GiveLifeScreen()
	{
		GameObject gameOverMenu = new GameObject("GameOverMenu");
		gameOverMenu.SetActive(false);
		// Reusing the names replaces earlier objects in the stub's name registry, so GameOverMenu
		// finds this call's menu.
		GameObject menuGroup = new GameObject("MenuGroup");
		menuGroup.AddComponent<MenuScriptCS>().gameOverMenu = gameOverMenu;
		menuGroup.AddComponent<ControllerScriptCS>();

		GameObject canvas = new GameObject("GiveLifeCanvas");
		LifeGiven lifeGiven = canvas.AddComponent<LifeGiven>();
		lifeGiven.giveLifeCanvas = canvas;
		lifeGiven.timeText = new GameObject("TimeText").AddComponent<Text>();
		lifeGiven.videoBtn = new GameObject("VideoButton");
		canvas.SendMessage("Start");
		return lifeGiven;
	}

	public static GameObject GameOverMenu()
	{
		return ((MenuScriptCS)GameObject.Find("MenuGroup").GetComponent(typeof(MenuScriptCS))).gameOverMenu;
	}

	public static void Main()
	{
		AdsTest.InitializAds();
		AdsTest.StartSessionLeadbolt();
		AdsTest.LoadLeadbolt();
		AdsTest.LoadLeadBolt();
		AdsTest._ShowAdMobBanner();
		AdsTest._ShowAdmobIntertitial();
		AdsTest._LoadChartboostGameOver();
		AdsTest._ShowChartboostIntertitial();
		AdsTest._ShowLeadboltIntertestial();
		// Adflag reads as 0 at first, so three calls show Leadbolt, AdMob, Leadbolt.
		for (int i = 0; i < 3; i++)
			AdsTest.LoadAdnetwork();
		AdsTest._HideAdMobBanner(true);
		AdsTest.RateUs();
		AdsTest.MoreApps();
		AdsTest.ExitDialog();

		// Half-second frames, against one second in the tests, so the countdown takes more Update
		// calls.
		Time.deltaTime = 0.5f;
		LifeGiven screen = GiveLifeScreen();
		// Ends only once LifeGiven hides its own canvas when the countdown runs out.
		while (screen.giveLifeCanvas.activeSelf)
		{
			screen.gameObject.SendMessage("Update");
			Console.WriteLine("Give life: " + screen.timeText.text);
		}
		Console.WriteLine("Game-over menu shown: " + GameOverMenu().activeSelf);

		GiveLifeScreen().SkipButton();
		Console.WriteLine("Game-over menu shown after skip: " + GameOverMenu().activeSelf);
	}
}

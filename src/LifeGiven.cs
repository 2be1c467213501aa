using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Advertisements;

public class LifeGiven : MonoBehaviour
{

	public Text timeText;
	public GameObject giveLifeCanvas;

	public float endTimer;

	public int showtime;

	MenuScriptCS hMenuScript;
	ControllerScriptCS hcontrol;

	public bool showCanvas=true;


	MenuScriptCS hMenuScriptCS;
	public GameObject videoBtn;
	// Use this for initialization
	void Start () //5s delay to start time countdown timer from 5 to 0
	{
		endTimer = 6;

		hMenuScript= (MenuScriptCS)GameObject.Find("MenuGroup").GetComponent(typeof(MenuScriptCS));
		hcontrol=(ControllerScriptCS)GameObject.Find("MenuGroup").GetComponent(typeof(ControllerScriptCS));
	}

	// Update is called once per frame
	void Update ()// show time countdown timer and when timer is end the showCanvas will be false and show gameovermenu show abled
	{
		iTween.ScaleTo(videoBtn,iTween.Hash("x",1f,"y",1f,"time",0.7f,"looptype","loop"));

		timeText.text = showtime.ToString();
		endTimer -= Time.deltaTime;
		// Casting truncates, so 5.9 seconds left shows 5; once less than 1 second is left it
		// becomes 0 and the screen closes, which gives about five seconds in all.
		showtime = (int)endTimer;
		// The showCanvas check lets the game-over menu open only once per countdown.
		if (showtime <= 0 && showCanvas == true) {
			endTimer = 0;
			showCanvas = false;
			giveLifeCanvas.SetActive (false);

			hMenuScript.displayGameOverMenu ();	//gameoverMenu will displayed
		}
	}

	public void OnEnable() 
	{
		// Each enable restarts the countdown from six.
		endTimer=6;
		showCanvas=true;
	}
	public void OnDisable()
	{
		endTimer = 0;
		gameObject.SetActive(false);
	}
	public void SkipButton()
	{
		gameObject.SetActive(false);
		hMenuScript.displayGameOverMenu ();


	}
}

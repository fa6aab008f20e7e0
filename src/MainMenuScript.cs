/*
 * Drives the main menu: on start it prepares ads, keeps the screen awake and alternates between
 * two interstitial ads across launches through a stored flag. Escape or the exit button opens a
 * confirmation dialog and hides the listed objects; No restores them, Yes quits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class MainMenuScript : MonoBehaviour
{

void Awake()
{
AdsTest.InitializAds();
}

void Start () 
	{
		AdsTest._LoadChartboostGameOver();
		Advertisement.Initialize(AdsTest.UnityAdsId,false);
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// LevelFlag flips between 0 and 1 on each start, so a missing key, read as 0, shows the
		// first ad.
		if (PlayerPrefs.GetInt("LevelFlag") == 0) {
			AdsTest._ShowLeadboltIntertestial ();
			PlayerPrefs.SetInt ("LevelFlag", 1);
		}
		else {
			AdsTest._ShowAdmobIntertitial ();
			PlayerPrefs.SetInt ("LevelFlag", 0);
		}
		isExitCalled = false;

if (PlayerPrefs.GetInt("RateUs") == 1) {
	PlayerPrefs.SetInt("RateUs", 0);
}

}

void Update () 
{
if (Input.GetKeyDown (KeyCode.Escape)) {
ButtonExit ();
}
}

public void ButtonPlay ()
{
Application.LoadLevel (1);
}

public void ButtonMore ()
{
AdsTest.MoreApps();
}
public void ButtonYes ()
{
Application.Quit();
}

public void ButtonNo()
{
isExitCalled = false;
exitDia.SetActive(false);
foreach (GameObject item in hideAll) {
	item.SetActive(true);
}
}

public void ButtonExit ()
{
// isExitCalled stops repeat presses from showing another ad until No resets it.
if(isExitCalled ==false){
AdsTest._ShowChartboostIntertitial();
isExitCalled = true;
exitDia.SetActive(true);
foreach (GameObject item in hideAll) {
	item.SetActive(false);
}
}
}

public GameObject[] hideAll;
public GameObject exitDia;
private bool isExitCalled;

IEnumerator ShowUnityAdWhenReady ()
{
while (!Advertisement.isReady ())
yield return null;

Advertisement.Show ();
	}
}

using UnityEngine;
using UnityEngine.SceneManagement;


// Para esto necesitas hacer el import del GameService.

public class UIManager : MonoBehaviour {


	public GameObject adsmanager;
	string leaderboard = "YOUR_LEADERBOARD_ID";

	// Use this for initialization
	void Start () 
	{
		// Requests the interstitial at start so one may be loaded by the time Rankin shows it.
		adsmanager.GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
	
	}

	public void Rankin()
	{
		Social.ShowLeaderboardUI ();
		adsmanager.GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
	}
	
	
	
	
}

// Stand-in for the ad service's script, which loads and shows interstitial ads; no ad is fetched here.
using System;
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour {

	bool interstitialLoaded;

	public void RequestInterstitial() {
		interstitialLoaded = true;
		Console.WriteLine("Interstitial loaded");
	}

	public void ShowInterstitial() {
		Console.WriteLine(interstitialLoaded ? "Interstitial shown" : "No interstitial is ready");
		interstitialLoaded = false;
	}
}

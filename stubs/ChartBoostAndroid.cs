// Stand-in for the ChartBoost Android ad plug-in: an ad service, not rebuilt. Each call prints one
// line and shows nothing.
using UnityEngine;

public static class ChartBoostAndroid
{
	public static void init(string appId, string appSignature)
	{
		Engine.Print("ad ChartBoostAndroid.init " + appId);
	}

	public static void onStart()
	{
		Engine.Print("ad ChartBoostAndroid.onStart");
	}

	public static void cacheInterstitial(string location)
	{
		Engine.Print("ad ChartBoostAndroid.cacheInterstitial");
	}

	public static void showInterstitial(string location)
	{
		Engine.Print("ad ChartBoostAndroid.showInterstitial");
	}
}

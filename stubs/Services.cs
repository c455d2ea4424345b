// Stand-ins for the Flurry analytics SDK and the ad SDK: each call prints what the service would do.
using System;

public class FlurryAgent
{
	public static FlurryAgent Instance = new FlurryAgent ();
	public void onStartSession (string apiKey) { Console.WriteLine ("Flurry session " + apiKey); }
	public void logEvent (string eventName) { Console.WriteLine ("Flurry event " + eventName); }
	public void onEndSession () { Console.WriteLine ("Flurry session end"); }
}

public static class AddsCalling
{
	public static void SplasAds () { Console.WriteLine ("Splash ad"); }
}

public static class AdMediator
{
	public static void showInterstitial () { Console.WriteLine ("Interstitial ad"); }
}

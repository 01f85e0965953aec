// Stand-ins for the Prime31 Android plug-ins. AdMobAndroid is an ad service stand-in: it loads and
// shows no real ad, it only keeps whether one is loaded and prints a line when one is shown.
// GoogleIAB is a billing stand-in: every purchase answers unpaid and nothing is ever granted.
using System;

namespace Prime31
{
	public static class AdMobAndroid
	{
		internal static bool loaded;

		public static void requestInterstitial(string adUnitId) => loaded = true;

		public static bool isInterstitialReady() => loaded;

		public static void displayInterstitial()
		{
			loaded = false;
			Console.WriteLine("Interstitial ad shown");
		}
	}

	public static class GoogleIAB
	{
		public static void purchaseProduct(string productId) =>
			Console.WriteLine("GoogleIAB: " + productId + " not paid");
	}
}

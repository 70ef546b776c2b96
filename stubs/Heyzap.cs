// Stand-in for the Heyzap SDK's Unity classes: prints each call with the values passed.
using System;

public static class HeyzapAds {
	public const int FLAG_NO_OPTIONS = 0;

	public static void start(string publisherId, int options) {
		Console.WriteLine("HeyzapAds.start " + publisherId + " " + options);
	}
}

public static class HZInterstitialAd {
	public static void show(string tag) {
		Console.WriteLine("HZInterstitialAd.show \"" + tag + "\"");
	}
}

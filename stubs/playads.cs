// Stand-in for the Android ad plugin's Java class com.example.googleplayplugin.playads, reached
// through AndroidJavaObject. There is no ad network here: a requested interstitial is loaded
// until it is shown.
using System;

namespace com.example.googleplayplugin
{
	public class playads {
		bool loaded;

		public void playintads(string unitId) {
			Console.WriteLine("playads.playintads " + unitId);
			loaded = true;
		}

		public bool isInterstitialLoaded() {
			return loaded;
		}

		public void displayInterstitial() {
			Console.WriteLine("playads.displayInterstitial");
			loaded = false;
		}
	}
}

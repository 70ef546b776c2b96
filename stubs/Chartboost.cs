// Stand-in for the Chartboost SDK's Unity binding: prints each call with the values passed.
using System;

namespace Chartboost
{
	public static class CBBinding {
		public static void init(string appId, string appSignature) {
			Console.WriteLine("Chartboost.CBBinding.init " + appId + " " + appSignature);
		}

		public static void showInterstitial(string location) {
			Console.WriteLine("Chartboost.CBBinding.showInterstitial " + location);
		}
	}
}

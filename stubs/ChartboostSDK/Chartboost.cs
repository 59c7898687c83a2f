// Stands in for the Chartboost SDK and its ad network: interstitials are cached per location,
// and a show of a cached one is printed and uses it up. No network.
using System.Collections.Generic;
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation {
		public static readonly CBLocation Default = new CBLocation("Default");

		readonly string name;

		CBLocation(string name) {
			this.name = name;
		}

		public override string ToString() {
			return name;
		}
	}

	public static class Chartboost {
		static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static void cacheInterstitial(CBLocation location) {
			cached.Add(location);
			Debug.Log("Chartboost: interstitial cached at " + location);
		}

		public static void showInterstitial(CBLocation location) {
			if (cached.Remove(location))
				Debug.Log("Chartboost: interstitial shown at " + location);
			else
				Debug.Log("Chartboost: no interstitial at " + location + ": " + CBImpressionError.NoAdFound);
		}
	}
}

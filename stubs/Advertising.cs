// Plain stand-in of the ad service: it shows no ad, Show only raises AdShow as an ad starts.
using System;

public enum AdType { Interstitial }

namespace Advertising {
	public static class AdCernel {
		public static event Action<AdType> AdShow;

		public static void Show(AdType type) { AdShow?.Invoke(type); }
	}
}

// Stand-in for the ad plugin that Ads calls by name (an ad service, not rebuilt): it takes the app id,
// does no sign-in and shows nothing, and prints the banner it would show.
using System;

namespace com.inneractive {
	public class InneractiveAdPlugin {
		static InneractiveAdPlugin instance;
		int refreshInterval, x, y, adType;

		public static void requestInneractiveAd(object activity, string appId) {
			Console.WriteLine("ad requested for " + appId);
			instance = new InneractiveAdPlugin();
		}

		public static InneractiveAdPlugin getInneractiveAdInstance() {
			return instance;
		}

		public void setRefreshInterval(int seconds) {
			refreshInterval = seconds;
		}

		public void setPosition(int x, int y) {
			this.x = x;
			this.y = y;
		}

		public void setAdType(int type) {
			adType = type;
		}

		public void displayAd() {
			Console.WriteLine("ad banner at (" + x + ", " + y + "), refresh " + refreshInterval + " s, type " + adType);
		}
	}
}

// Stand-in for the ad service's banner: no network and no ad, it only keeps whether the banner is
// on the screen, so that the host can print it.
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {

	public class BannerClient : IGoogleMobileAdsBannerClient {
		// The device has one banner place
		public static bool shown;

		public void CreateBannerView (string adUnitId, AdSize adSize, AdPosition position) {
			shown = false;
		}

		// A loaded banner shows at once, as the service's does
		public void LoadAd (AdRequest request) {
			shown = true;
		}

		public void ShowBannerView () {
			shown = true;
		}

		public void HideBannerView () {
			shown = false;
		}

		public void DestroyBannerView () {
			shown = false;
		}
	}
}

// Stand-in for the Google mobile-ads plug-in's AdSize and AdRequest: only what the game uses.
namespace GoogleMobileAds.Api {

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest {

		public class Builder {
			public AdRequest Build () {
				return new AdRequest();
			}
		}
	}
}

using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// The banner ad at the bottom of the quiz; shown with the score panel, hidden otherwise.
/// </summary>
public class Admob : MonoBehaviour {

	// The ad unit of this game, set in the scene
	public string adUnitId;

	private IGoogleMobileAdsBannerClient bannerView;

	// Created in Awake, since MainQuiz.Start and ScorePanel.Start already hide it
	void Awake () {
		bannerView = new BannerClient();
		bannerView.CreateBannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}

	public void showAdBanner()
	{
		bannerView.ShowBannerView();
	}

	public void hideAdBanner()
	{
		bannerView.HideBannerView();
	}
}

/*
 * Keeps one ad manager alive across scene loads and wraps a banner and two independent
 * interstitial slots. Awake decides which instance survives. Start picks the ad unit ids and
 * builds a bottom banner that stays hidden until ShowBanner. Each interstitial is loaded by its
 * Request method before its Show method can display it.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Ads : MonoBehaviour
{
    private bool testMode;
    private string admobAdsId;
    private string admobExtraAdsId;
    private string admobBannerAdsId;
    private string androidAdmobId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
    private string iosAdmobId = string.Empty;
    private string androidAdmobExtraId = "YOUR_ADMOB_EXTRA_INTERSTITIAL_AD_UNIT_ID";
    private string iosAdmobExtraId = string.Empty;
    private string androidBannerAds = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
    private string iosBannerAds = string.Empty;
    private InterstitialAd interstitial;
    private InterstitialAd extraInterstitial;
    private BannerView bannerView;
    /// <summary>
    /// Set by the first Awake and read by Common's static helpers, so callers reach ads without a
    /// scene reference.
    /// </summary>
    public static Ads instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        else if (instance != this)
        {
            DestroyObject(this.gameObject);
        }
    }
    // Use this for initialization
    void Start()
    {
        admobAdsId = androidAdmobId;
        admobExtraAdsId = androidAdmobExtraId;
        admobBannerAdsId = androidBannerAds;
        RequestBanner(false);
        // The banner is loaded at once but hidden, so ShowBanner later only reveals it instead of
        // waiting for a load.
        HideBanner();
    }

    private void RequestBanner(bool isTop)
    {
        if (isTop)
        {
            bannerView = new BannerView(admobBannerAdsId, AdSize.SmartBanner, AdPosition.Top);
        }
        else
        {
            bannerView = new BannerView(admobBannerAdsId, AdSize.SmartBanner, AdPosition.Bottom);
        }
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    public void HideBanner()
    {
        // Needs Start to have run first, since bannerView is only created there.
        bannerView.Hide();
    }

    public void ShowBanner()
    {
        bannerView.Show();
    }

    public void RequestInterstitial()
    {
        // Each call destroys the earlier ad object and makes a new one, so call it again after every
        // show to have a fresh ad ready.
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(admobAdsId);
        AdRequest req = new AdRequest.Builder().Build();
        interstitial.LoadAd(req);
    }
    public void ShowInterstitial()
    {
        // Reads the field set by RequestInterstitial, so that must have run at least once. If the
        // ad is still loading, nothing is shown.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }
    /// <summary>
    /// Same pattern as RequestInterstitial, but with its own ad unit id and object, so both
    /// interstitials can be ready at once.
    /// </summary>
    public void RequestExtraInterstitial()
    {
        if (extraInterstitial != null)
        {
            extraInterstitial.Destroy();
        }
        extraInterstitial = new InterstitialAd(admobExtraAdsId);
        AdRequest req = new AdRequest.Builder().Build();

        extraInterstitial.LoadAd(req);
    }
    public void ShowExtraInterstitial()
    {
        if (extraInterstitial.IsLoaded())
        {
            extraInterstitial.Show();
        }
    }
}

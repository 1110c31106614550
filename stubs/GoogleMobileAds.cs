// Stand-in for the Google Mobile Ads SDK (an ad service, not rebuilt): no network, an ad is
// loaded once LoadAd is called, and loading or showing an ad writes a line to the console.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class Reward : EventArgs
    {
    }

    public class BannerView
    {
        private string adUnitId;
        private AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("AdMob banner " + adUnitId + " loaded at " + position);
        }

        public void Show()
        {
            Console.WriteLine("AdMob banner " + adUnitId + " shown");
        }

        public void Hide()
        {
            Console.WriteLine("AdMob banner " + adUnitId + " hidden");
        }
    }

    public class InterstitialAd
    {
        private string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("AdMob interstitial " + adUnitId + " loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Console.WriteLine("AdMob interstitial " + adUnitId + " shown");
        }

        public void Destroy()
        {
            loaded = false;
            Console.WriteLine("AdMob interstitial " + adUnitId + " destroyed");
        }
    }

    public class RewardBasedVideoAd
    {
        public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
        public event EventHandler<Reward> OnAdRewarded;
        private string adUnitId;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
            Console.WriteLine("AdMob rewarded video " + adUnitId + " loaded");
        }

        public bool IsLoaded()
        {
            // The ad counts as loaded as soon as LoadAd has stored a unit id in this stub. The
            // real SDK loads over the network and reports the ad loaded only when that request
            // completes.
            return adUnitId != null;
        }

        public void Show()
        {
            Console.WriteLine("AdMob rewarded video " + adUnitId + " shown");
            // Raises the reward at once inside Show. The real SDK raises OnAdRewarded only after
            // the user has watched the video.
            OnAdRewarded(this, new Reward());
        }
    }
}

/*
 * Shows AdMob rewarded videos and turns each outcome into a call on Common. Awake publishes the
 * component as Inst. Start subscribes to the reward event and requests the first ad. CallReward
 * then shows a loaded ad or reports failure.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobRewardAds : MonoBehaviour
{
    private string rewardAdsId = "YOUR_ADMOB_REWARD_AD_UNIT_ID";
    private RewardBasedVideoAd rewardBasedVideo;
    public static AdmobRewardAds Inst;

    void Awake()
    {
        Inst = this;
    }

    void Start()
    {
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        RequestRewardBasedVideo();
    }

    private void RequestRewardBasedVideo()
    {
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, rewardAdsId);
    }

    public void CallReward()
    {
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
            // The next video is requested right after showing, so a later CallReward can find one
            // loaded.
            RequestRewardBasedVideo();
        }
        else
        {
            Common.RewardFail();
        }
    }

    private void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        Common.RewardSuccess();
    }
}

/*
 * Shows Unity Ads rewarded videos. Start initializes the service with the game id,
 * IsUnityRewardAvailable tells whether the placement is ready, and CallRewarded shows it. Only a
 * finished view reaches Common.RewardSuccess.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class RewardAds : MonoBehaviour
{
    private string gameId = "YOUR_UNITY_ADS_GAME_ID";
    private string rewardedPlacementId = "rewardedVideo";
    public static RewardAds instance;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        Advertisement.Initialize(gameId);
    }

    public bool IsUnityRewardAvailable()
    {
        return Advertisement.IsReady(rewardedPlacementId);
    }

    public void CallRewarded()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show(rewardedPlacementId, options);
    }

    private void HandleShowResult(ShowResult result)
    {
        // Skipped and Failed both count as failure.
        if (result == ShowResult.Finished)
        {
            Common.RewardSuccess();
        }
        else
        {
            Common.RewardFail();
        }
    }
}

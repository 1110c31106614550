/*
 * Holds game-wide constants, PlayerPrefs keys and static helpers that route sounds, ads, rewards
 * and scene changes to the singleton instances of AudioPlay, Ads, RewardAds, AdmobRewardAds and
 * GameController. Those singletons must exist before the helpers run, since each helper uses its
 * instance directly. Reward requests alternate between two providers using a counter stored in
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Common : MonoBehaviour {
  public static int LETTER_ODER = 22;
  public static float STD_SC = 0.80F;
  public static float C_SLIDE = 1.7F;
  public static string NUM_SUCCESS = "NUM_SUCCESS";
  public static string FIRST_PLAY = "FIRST_PLAY";
  public static float CENTER_R = 0.54F;
  public static float CENTER_R2 = 0.57F;
  public static float TOPBAR_H = 80.0F;
  public static float W_RATIO = 0.96F;
  public static string CURR_PACK = "CURR_PACK";
  public static string KEY_REWARD_COUNT = "REWARD_COUNT";

  /// <summary>
  /// packNameArr, packLevelArr and percentLevelArr each have 30 entries, so one index picks a
  /// matching name and a matching pair of PlayerPrefs keys.
  /// </summary>
  public static string[] packNameArr = { "COMPUTER", "COOKING", "FAMILY", "ANIMAL", "ADJECTIVE 1", "BIG", "BODY"
  , "CLOTHING", "FEELING", "FLOWER", "FOOD", "HAPPINESS", "JOB", "NEGATIVE", "WORK PLACE", "WEATHER", "TIME", "SPORT", "BEACH", "ART", "COMP WORDS", "VACATION", "SCIENCE", "SAID", "MONSTER", "POSITIVE", "MONEY", "MANY", "FURNITURE", "ADJECTIVE 2"
  };

  public static string[] packLevelArr = { "PACK_LEVEL_0", "PACK_LEVEL_1", "PACK_LEVEL_2", "PACK_LEVEL_3", "PACK_LEVEL_4", "PACK_LEVEL_5", "PACK_LEVEL_6", "PACK_LEVEL_7", "PACK_LEVEL_8", "PACK_LEVEL_9", "PACK_LEVEL_10", "PACK_LEVEL_11", "PACK_LEVEL_12", "PACK_LEVEL_13", "PACK_LEVEL_14", "PACK_LEVEL_15", "PACK_LEVEL_16", "PACK_LEVEL_17", "PACK_LEVEL_18", "PACK_LEVEL_19", "PACK_LEVEL_20", "PACK_LEVEL_21", "PACK_LEVEL_22", "PACK_LEVEL_23", "PACK_LEVEL_24", "PACK_LEVEL_25", "PACK_LEVEL_26", "PACK_LEVEL_27", "PACK_LEVEL_28", "PACK_LEVEL_29" };

  public static string[] percentLevelArr = { "PERCENT_0", "PERCENT_1", "PERCENT_2", "PERCENT_3", "PERCENT_4", "PERCENT_5", "PERCENT_6", "PERCENT_7", "PERCENT_8", "PERCENT_9", "PERCENT_10", "PERCENT_11", "PERCENT_12", "PERCENT_13", "PERCENT_14", "PERCENT_15", "PERCENT_16", "PERCENT_17", "PERCENT_18", "PERCENT_19", "PERCENT_20", "PERCENT_21", "PERCENT_22", "PERCENT_23", "PERCENT_24", "PERCENT_25", "PERCENT_26", "PERCENT_27", "PERCENT_28", "PERCENT_29" };
  public static string linkStr = "https://play.google.com/store/apps/details?id=com.elberio.wordquest";
  
  /// <summary>
  /// Eighteen colors; the first six have alpha 240 and the rest are fully opaque.
  /// </summary>
  public static Color32[] colors =
                {
                      new Color32(232,74,95,240),
                      new Color32(255,132,124,240),
                      new Color32(249,212,35,240),
                      new Color32(167,34,110,240),
                      new Color32(108,91,123,240),
                      new Color32(53,92,125,240),
                      new Color32(89,79,79,255),
                      new Color32(84,121,128,255),
                      new Color32(69,173,168,255),
                      new Color32(157,224,173,255),
                      new Color32(229,252,194,255),
                      new Color32(252,157,154,255),
                      new Color32(249,205,173,255),
                      new Color32(200,200,169,255),
                      new Color32(225,245,196,255),
                      new Color32(237,229,116,255),
                      new Color32(252,145,58,255),
                      new Color32(47,149,153,255),
                };

    public static Color32 colorBlur = new Color32(185,185,185,136);


    public static int GetInt(string keyStr)
    {
        // Returns 0 when the key has never been stored, so fresh counters start at zero without
        // any setup.
        int val = 0;
        if (PlayerPrefs.HasKey(keyStr))
        {
            val = PlayerPrefs.GetInt(keyStr);
        }
        return val;
    }

    public static void SetInt(string keyStr, int val)
    {
        PlayerPrefs.SetInt(keyStr, val);
        // Saving on every write keeps the value if the app is killed before it quits normally.
        PlayerPrefs.Save();
    }
    
    public static void ClickSound()
    {
        AudioPlay.instance.PlayClick();
    }
    public static void RightSound()
    {
        AudioPlay.instance.PlayFound();
    }
    public static void FalseSound()
    {
        AudioPlay.instance.PlayTouch();
    }



    public static void Rate()
    {
        Application.OpenURL(linkStr);
    }

    public static void CreateAds()
    {
        Ads.instance.RequestInterstitial();
    }

    public static void ShowAds()
    {
        Ads.instance.ShowInterstitial();
    }

    public static void CreateExtraAds()
    {
        Ads.instance.RequestExtraInterstitial();
    }

    public static void ShowExtraAds()
    {
        Ads.instance.ShowExtraInterstitial();
    }


    public static void CallReward()
    {
        // The count of rewards already granted decides the provider. Even counts try the Unity
        // reward first and fall back to AdmobRewardAds if it is not available; odd counts go
        // straight to AdmobRewardAds. With a count of 0 the Unity ad is tried; after one success
        // the count is 1 and AdmobRewardAds is used.
        int idx = GetInt(Common.KEY_REWARD_COUNT);
        if (idx % 2 == 0)
        {
            if (RewardAds.instance.IsUnityRewardAvailable())
            {
                RewardAds.instance.CallRewarded();
            }
            else
            {
                AdmobRewardAds.Inst.CallReward();
            }
        }
        else
        {
            AdmobRewardAds.Inst.CallReward();
        }
    }

    public static void RewardSuccess()
    {
        // Incrementing here, and only on success, is what makes CallReward alternate providers;
        // RewardFail leaves the count unchanged.
        int idx = GetInt(Common.KEY_REWARD_COUNT) + 1;
        SetInt(Common.KEY_REWARD_COUNT, idx);
        GameController.Inst.ExtraTime(60);
    }

    public static void RewardFail()
    {
        
    }

    public static void Home()
    {
        // Loads by scene name, so the scene must be in the build settings under exactly this name.
        SceneManager.LoadScene("LevelScene");
    }

}

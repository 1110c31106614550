// Does Unity's part: builds the first scene's persistent object, starts it and presses the buttons.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Every component is added before Start is sent, so each Awake, which AddComponent runs at
    /// once, has already run when any Start begins. The tests call this once and share the object.
    /// </summary>
    public static GameObject LoadFirstScene()
    {
        GameObject persistent = new GameObject("Persistent");
        persistent.AddComponent<AudioSource>();
        AudioPlay audioPlay = persistent.AddComponent<AudioPlay>();
        foreach (string clip in new[] { "click", "touch", "found" })
        {
            // Sets the non-public fields clickClip, touchClip and foundClip by reflection, each to
            // a clip named after it. A field missing under that name makes GetField return null
            // and SetValue throw.
            typeof(AudioPlay).GetField(clip + "Clip", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(audioPlay, new AudioClip { name = clip });
        }
        persistent.AddComponent<Ads>();
        persistent.AddComponent<RewardAds>();
        persistent.AddComponent<AdmobRewardAds>();
        persistent.AddComponent<GameController>();
        // The Text sits on the same object, so GetComponent<Text>() later reads the label that
        // UpdateTxt writes.
        persistent.AddComponent<BtnControl>().txtPercent = persistent.AddComponent<Text>();
        // Calls Start on each component that defines one, in the order the components were added.
        persistent.SendMessage("Start");
        return persistent;
    }

    public static void Main()
    {
        GameObject persistent = LoadFirstScene();
        Common.ClickSound();
        Common.RightSound();
        Common.FalseSound();
        Ads.instance.ShowBanner();
        Ads.instance.HideBanner();
        Common.CreateAds();
        Common.ShowAds();
        Common.CreateExtraAds();
        Common.ShowExtraAds();
        persistent.GetComponent<BtnControl>().UpdateTxt(45);
        Console.WriteLine("Pack label: " + persistent.GetComponent<Text>().text);
        string packKey = Common.packLevelArr[3];
        Common.SetInt(packKey, Common.GetInt(packKey) + 1);
        Console.WriteLine("Pack " + Common.packNameArr[3] + " level " + Common.GetInt(packKey));
        // Calls CallReward twice and prints the time and reward count after each, showing what
        // each press added.
        for (int press = 0; press < 2; press++)
        {
            Common.CallReward();
            Console.WriteLine("Time left " + GameController.Inst.timeLeft + ", rewards " + Common.GetInt(Common.KEY_REWARD_COUNT));
        }
        Common.Rate();
        Common.Home();
    }
}

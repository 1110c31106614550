/*
 * Runs the game scripts on the stub engine and checks what they write to the console and to saved
 * values. The static constructor redirects the console and builds the persistent object once,
 * keeping its startup output apart. Each test then takes and clears the buffer, so it sees only
 * the lines its own calls produced.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so the tests run one at a time over the scripts' static instances and the console.
public class GameTests
{
    private static readonly StringWriter console = new StringWriter();
    private static readonly GameObject persistent;
    private static readonly string startOutput;

    static GameTests()
    {
        Console.SetOut(console);
        persistent = Program.LoadFirstScene();
        startOutput = TakeOutput();
    }

    private static string TakeOutput()
    {
        string output = console.ToString();
        // Clearing the builder empties the writer as well, so the next ToString holds only later
        // output.
        console.GetStringBuilder().Clear();
        return output;
    }

    [Fact]
    public void BannerIsLoadedHiddenShownAndKeptSingle()
    {
        // Startup must have loaded the banner at the bottom and hidden it, with the two lines
        // adjacent.
        Assert.Contains("AdMob banner YOUR_ADMOB_BANNER_AD_UNIT_ID loaded at Bottom\nAdMob banner YOUR_ADMOB_BANNER_AD_UNIT_ID hidden", startOutput);
        Ads.instance.ShowBanner();
        Ads.instance.HideBanner();
        Assert.Equal("AdMob banner YOUR_ADMOB_BANNER_AD_UNIT_ID shown\nAdMob banner YOUR_ADMOB_BANNER_AD_UNIT_ID hidden\n", TakeOutput());

        Ads first = Ads.instance;
        GameObject second = new GameObject("Second");
        second.AddComponent<Ads>();
        // A second Ads leaves the first as the instance, and the second object's Ads is gone.
        Assert.Same(first, Ads.instance);
        Assert.Null(second.GetComponent<Ads>());
    }

    [Fact]
    public void InterstitialsShowTheirOwnUnits()
    {
        Common.CreateAds();
        Common.ShowAds();
        Assert.Contains("AdMob interstitial YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID shown", TakeOutput());
        Common.CreateExtraAds();
        Common.ShowExtraAds();
        Assert.Contains("AdMob interstitial YOUR_ADMOB_EXTRA_INTERSTITIAL_AD_UNIT_ID shown", TakeOutput());
    }

    [Fact]
    public void SoundsPlayTheirClips()
    {
        Common.ClickSound();
        Common.RightSound();
        Common.FalseSound();
        // The expected order shows that RightSound plays the clip named found and FalseSound the
        // one named touch.
        Assert.Equal("Sound: click\nSound: found\nSound: touch\n", TakeOutput());
    }

    [Fact]
    public void PackLabelShowsPercent()
    {
        persistent.GetComponent<BtnControl>().UpdateTxt(45);
        Assert.Equal("45%", persistent.GetComponent<Text>().text);
    }

    [Fact]
    public void ProgressIsSavedAndReadBack()
    {
        // A fresh random key checks that a value never saved reads as zero.
        Assert.Equal(0, Common.GetInt("NEVER_SAVED_" + Guid.NewGuid()));
        Common.SetInt(Common.packLevelArr[5], 7);
        Assert.Equal(7, Common.GetInt(Common.packLevelArr[5]));
    }

    [Fact]
    public void RateOpensStoreAndHomeLoadsLevelScene()
    {
        Common.Rate();
        Common.Home();
        Assert.Equal("Open URL: " + Common.linkStr + "\nLoad scene: LevelScene\n", TakeOutput());
    }

    [Fact]
    public void RewardAlternatesNetworksAndGivesSixtySeconds()
    {
        // Resets the count first. From zero, the first call is expected to show Unity Ads and the
        // second AdMob, each adding 60 seconds.
        Common.SetInt(Common.KEY_REWARD_COUNT, 0);
        float time = GameController.Inst.timeLeft;
        Common.CallReward();
        Assert.Contains("Unity Ads video rewardedVideo shown", TakeOutput());
        Assert.Equal(1, Common.GetInt(Common.KEY_REWARD_COUNT));
        Assert.Equal(time + 60, GameController.Inst.timeLeft);
        Common.CallReward();
        Assert.Contains("AdMob rewarded video YOUR_ADMOB_REWARD_AD_UNIT_ID shown", TakeOutput());
        Assert.Equal(2, Common.GetInt(Common.KEY_REWARD_COUNT));
        Assert.Equal(time + 120, GameController.Inst.timeLeft);
    }
}

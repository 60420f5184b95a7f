/*
 * Checks that Level3 shows an interstitial on every second question, counted through
 * InterstitialAd.Shown, and that a stored NoAdd of 1 stops any later one.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;
using static Game;

public class AdTests
{
    [Fact]
    public void An_interstitial_shows_on_every_second_question_and_none_after_no_ads()
    {
        Start();
        Stage("Level3");
        Run("click Answer1", "wait 3");
        Assert.Equal(0, InterstitialAd.Shown);
        Run("click Next2", "click Answer2", "wait 3");
        Assert.Equal(1, InterstitialAd.Shown);
        Assert.Contains("Interstitial ad shown", Log.ToString());
        Run("click Next1", "click Answer1", "wait 3", "click Next2");
        // Set just before the fourth question, the one that would bring the second interstitial,
        // so Shown has to stay at 1.
        PlayerPrefs.SetInt("NoAdd", 1);
        Run("click Answer1", "wait 3");
        Assert.Equal(4, Level2.next3);
        Assert.Equal(1, InterstitialAd.Shown);
    }
}

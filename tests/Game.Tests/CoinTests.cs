/*
 * Covers the coin economy. The shop trades 50 coin for a helper charge. The Level4 result panel's
 * coin wheel spends one spinwheel charge per spin and pays the number in the segment the needle
 * touches. ResultPanel stores the charge count before the stage loads, then answers the first
 * question so the wheel is on screen.
 */
using UnityEngine;
using Xunit;
using static Game;

public class CoinTests
{
    [Fact]
    public void The_coin_shop_sells_a_wheel_charge_for_50_coin()
    {
        Start();
        PlayerPrefs.SetInt("coin", 120);
        Run("click ShopOpen", "click BuyWheel", "wait 0.1");
        // 120 coin minus the 50 the wheel charge costs leaves 70, and the three labels agree on
        // it.
        Assert.Equal(70, Pref("coin"));
        Assert.Equal(1, Pref("spinwheel"));
        Assert.Equal(new[] { "1", "70", "70" }, new[] { Text("ShopWheel"), Text("ShopCoins"), Text("TotalCoins") });
        PlayerPrefs.SetInt("coin", 40);
        // With only 40 coin, every purchase is refused and nothing changes.
        Run("click BuyWheel", "click BuyFifty", "click BuyTime");
        Assert.Equal(new[] { 40, 1, 0, 0 }, new[] { Pref("coin"), Pref("spinwheel"), Pref("fiftyCollect"), Pref("timeDouble") });
        Run("click ShopClose");
        // Closing the shop takes its buttons out of reach, and reopening it brings them back.
        Assert.Null(Find("BuyWheel"));
        Run("click ShopOpen");
        Assert.NotNull(Find("BuyWheel"));
    }

    /// <summary>
    /// Answers correctly and waits out the 3 s so the result panel with the wheel is showing.
    /// </summary>
    static void ResultPanel(int charges)
    {
        Start();
        PlayerPrefs.SetInt("spinwheel", charges);
        Stage("Level4");
        Run("click Answer1", "wait 3");
    }

    [Fact]
    public void A_spin_turns_the_wheel_stops_after_stop_spin_and_pays_the_segment_under_the_needle()
    {
        ResultPanel(2);
        Run("click Spin", "wait 1");
        Assert.Equal(1, Pref("spinwheel"));
        Assert.True(spin_rotation.speed > 0);
        // After stop_spin the wheel needs some seconds to come to rest; 6 is enough for speed to
        // reach 0 and the Spin button to unlock.
        Run("click stop_spin", "wait 6");
        Assert.Equal(0f, spin_rotation.speed);
        Assert.True(spin_rotation.isTouchEnable);
        Assert.False(Find("stop_spin").GetComponent<TweenScale>().enabled);
        string segment = needle_collision.list_name[0];
        // The prize is whatever the first touched segment's name parses to as an integer; a name
        // that is not a number pays 0 coin.
        Assert.Equal(int.TryParse(segment, out int prize) ? prize : 0, Pref("coin"));
        Run("click SpinAgain");
        Assert.Equal(0, Pref("spinwheel"));
        Assert.True(spin_rotation.speed > 0);
    }

    [Fact]
    public void No_spin_without_a_charge_or_while_the_wheel_turns()
    {
        ResultPanel(0);
        Run("click Spin");
        Assert.Null(Find("SpinAgain"));
        Assert.Equal(0f, spin_rotation.speed);
        PlayerPrefs.SetInt("spinwheel", 2);
        // SpinAgain while the wheel still turns is ignored, so only one of the two charges is
        // spent.
        Run("click Spin", "click SpinAgain");
        Assert.Equal(1, Pref("spinwheel"));
        Assert.False(spin_rotation.isTouchEnable);
        Run("click stop_spin", "wait 6");
        PlayerPrefs.SetInt("spinwheel", 0);
        Run("click SpinAgain");
        Assert.Equal(0f, spin_rotation.speed);
    }

    [Theory]
    [InlineData(100f, 0), InlineData(150f, 50)]
    public void The_prize_is_the_number_in_the_segment_name(float angle, int prize)
    {
        ResultPanel(1);
        Run("click Spin");
        // Nearly stops the wheel, so the angle forced next decides which segment lies under the
        // needle: 100 degrees pays 0 coin and 150 pays 50.
        spin_rotation.speed = 1;
        Find("CoinWheel").transform.localEulerAngles = new Vector3(0, 0, angle);
        Run("click stop_spin", "wait 0.2");
        Assert.Equal(prize, Pref("coin"));
    }
}

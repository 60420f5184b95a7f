/*
 * Covers the gold economy of the Level2 result panel. A wheel spin tweens to a target angle and
 * pays that segment's prize once, until WheelCollect is clicked. The gold shop trades 50 gold for
 * a charge and locks the Next buttons while it is open. The table maps the 12 target angles, 30
 * degrees apart, to the gold each one pays.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Game;

public class GoldTests
{
    // CoinControl's prizes by the wheel's target angle.
    static readonly Dictionary<float, int> prizes = new Dictionary<float, int>
    {
        { 1455, 10 }, { 1485, 0 }, { 1515, 60 }, { 1545, 50 }, { 1575, 200 }, { 1605, 25 },
        { 1635, 30 }, { 1665, 0 }, { 1695, 50 }, { 1725, 40 }, { 1755, 100 }, { 1785, 0 },
    };

    /// <summary>
    /// Stores the gold before the stage loads, then answers and waits out 3 s so the wheel shows.
    /// </summary>
    static void ResultPanel(int gold)
    {
        Start();
        PlayerPrefs.SetInt("Gold", gold);
        Stage("Level2");
        Run("click Answer1", "wait 3");
    }

    /// <summary>
    /// The angle the spin tweens to, which is the key into prizes.
    /// </summary>
    static float Target() { return Find("Wheel").GetComponent<TweenRotation>().to.z; }

    [Fact]
    public void A_spin_rests_on_a_segment_and_pays_its_prize_once_until_collected()
    {
        ResultPanel(5);
        Run("click WheelSpin", "wait 5");
        // After 5 s the wheel rests exactly on its target, and the gold counter shows the new
        // total.
        Assert.Equal(Target(), Find("Wheel").transform.localEulerAngles.z);
        int gold = 5 + prizes[Target()];
        Assert.Equal(gold, Pref("Gold"));
        Assert.Equal("" + gold, Text("GoldCount"));
        // Without a collect in between, a second spin pays nothing even after 10 s.
        Run("click WheelSpin", "wait 10");
        Assert.Equal(gold, Pref("Gold"));
        Run("click WheelCollect", "click WheelSpin", "wait 5");
        gold += prizes[Target()];
        Assert.Equal(gold, Pref("Gold"));
        Run("click WheelCollect", "click WheelSpin");
        // Forcing the running tween to end at 1575 lands it on the 200 gold segment.
        Find("Wheel").GetComponent<TweenRotation>().to = new Vector3(0, 0, 1575);
        Run("wait 5");
        Assert.Equal(gold + 200, Pref("Gold"));
    }

    [Fact]
    public void The_first_launch_starts_with_150_gold()
    {
        Start();
        Stage("Level2");
        Run("click Answer1", "wait 3");
        // With no Gold stored, the result panel starts the count at 150.
        Assert.Equal(150, Pref("Gold"));
    }

    [Fact]
    public void The_gold_shop_sells_a_charge_for_50_gold_and_locks_next_while_open()
    {
        ResultPanel(120);
        // Circle stays locked until a wheel charge is bought with gold.
        Assert.Contains("'Circle' can't be clicked now", Run("click Circle"));
        Run("click Shop");
        // Next1 is locked while the shop is open; after ShopClose, Next2 works again and moves to
        // question 2.
        Assert.Contains("'Next1' can't be clicked now", Run("click Next1"));
        Run("click BuyFiftyGold");
        // 120 minus 50 leaves 70 gold, and the fifty-fifty charge count rises to 1.
        Assert.Equal(70, Pref("Gold"));
        Assert.Equal(1, Pref("fiftyCollect"));
        Assert.Equal("1", Text("FiftyGold"));
        Run("click BuyWheelGold", "wait 0.1");
        Assert.DoesNotContain("can't", Run("click Circle"));
        Run("click ShopClose", "click Next2");
        Assert.Equal(2, Level1.next2);
    }

    [Fact]
    public void Under_50_gold_buys_nothing()
    {
        ResultPanel(49);
        // 49 gold is one short of the 50 price, so all three purchases are refused.
        Run("click Shop", "click BuyFiftyGold", "click BuyTimeGold", "click BuyWheelGold");
        Assert.Equal(49, Pref("Gold"));
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Pref("fiftyCollect"), Pref("timeDouble"), Pref("wheelCollect") });
        PlayerPrefs.SetInt("Gold", 100);
        // 100 gold pays for exactly two 50-gold charges.
        Run("click BuyTimeGold", "click BuyWheelGold");
        Assert.Equal(new[] { 1, 1 }, new[] { Pref("timeDouble"), Pref("wheelCollect") });
    }
}

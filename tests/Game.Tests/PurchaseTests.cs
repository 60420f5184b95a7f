/*
 * Checks in-app purchases: an approved coin pack adds its coins and an approved NoAds stops
 * interstitials, while an unapproved purchase fails and leaves the prefs at 0.
 */
using GoogleMobileAds.Api;
using UnityEngine.Purchasing;
using Xunit;
using static Game;

public class PurchaseTests
{
    [Fact]
    public void An_approved_coin_pack_adds_its_coins_and_approved_no_ads_stops_the_interstitials()
    {
        Start();
        // Without this flag, purchases fail as in the second test.
        UnityPurchasing.ApproveForTests = true;
        Run("click Buy1000");
        Assert.Equal(1000, Pref("coin"));
        Run("click NoAds");
        Stage("Level2");
        // Two questions are answered, the second of which would normally bring an ad.
        Run("click Answer1", "wait 3", "click Next2", "click Answer1", "wait 3");
        Assert.Equal(2, Level1.next2);
        Assert.Equal(0, InterstitialAd.Shown);
    }

    [Fact]
    public void An_unpaid_purchase_fails_and_changes_nothing()
    {
        Start();
        Run("click Buy5000", "click NoAds");
        Assert.Equal(0, Pref("coin"));
        Assert.Equal(0, Pref("NoAdd"));
        Assert.Contains("OnPurchaseFailed: FAIL. Product: coin5000", Log.ToString());
    }
}

/*
 * Checks the Play Games flow: sign-in on the home page, submitting the best total to the
 * leaderboard, and the achievement calls, whose results appear as GUI status labels until
 * DebugRefresh resets them.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;
using static Game;

public class PlayGamesTests
{
    [Fact]
    public void The_player_signs_in_on_the_home_page()
    {
        Start();
        Assert.Contains("GUI label \"LogIn Successful : LocalPlayer\"", Run("wait 0.1", "show"));
        Assert.True(_GoogleService.isConnected());
    }

    [Fact]
    public void A_new_best_reports_the_six_stage_total_and_the_leaderboard_shows_it()
    {
        Start();
        PlayerPrefs.SetInt("FirstScore", 100);
        PlayerPrefs.SetInt("SixScore", 50);
        Stage("Level3");
        Run("click Answer1", "wait 3", "click Next2");
        // 100 from FirstScore, plus 50 from SixScore, plus the 10 just scored on Level3, makes the
        // 160 reported.
        Assert.Equal(160, PlayGamesPlatform.Instance.scores["YOUR_LEADERBOARD_ID"]);
        Assert.Contains("GUI label \"Score Submit Successful 160\"", Run("show"));
        Run("load HomePage", "click Leaderboard");
        Assert.Contains("Leaderboard YOUR_LEADERBOARD_ID: YOUR_LEADERBOARD_ID 160", Log.ToString());
    }

    [Fact]
    public void Achievements_set_their_status_lines_until_refreshed()
    {
        Start();
        Run("wait 0.1");
        _GoogleService.UnlockAchievement("first");
        _GoogleService.ShowLockedAchievement("second");
        // The status line keeps the last call's steps (2), while the achievement's total adds up
        // to 3 + 2 = 5.
        _GoogleService.IncrementalAchievement(3, "third");
        _GoogleService.IncrementalAchievement(2, "third");
        _GoogleService.ShowAchievement();
        string screen = Run("wait 0.1", "show");
        Assert.Contains("Achievement UnLock Successful", screen);
        Assert.Contains("Show Locked Achievement Successful", screen);
        Assert.Contains("Incremental Achievement Successful. Steps: 2", screen);
        Assert.Contains("Achievements: first 100, second 0, third 5", Log.ToString());
        _GoogleService.DebugRefresh();
        // The refresh sets all four status labels back to "Not Used".
        Assert.Equal(4, Run("wait 0.1", "show").Split('\n').Count(l => l == "GUI label \"Not Used\""));
    }
}

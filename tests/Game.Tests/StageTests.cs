/*
 * Plays the six quiz stages through the host. Each scene drives its own set of static classes,
 * shifted by one: Level1 uses the Level6-numbered ones and Level2 the Level1-numbered ones. A
 * right answer scores 10. The helpers halve that unless a stored charge was spent. Timeouts count
 * as wrong. Reaching a score threshold raises the stored Level. Next and Skip draw unused
 * pictures. The last question saves the best score and returns to LevePage.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;

public class StageTests
{
    static Color ColorOf(string name) { return Find(name).GetComponent<UISprite>().color; }
    /// <summary>
    /// Writes a public static field through reflection, so one theory can reach each stage's own
    /// Score.
    /// </summary>
    static void SetStatic(System.Type t, string field, object value) { t.GetField(field).SetValue(null, value); }

    [Theory]
    [InlineData("Level1"), InlineData("Level2"), InlineData("Level3"), InlineData("Level4"), InlineData("Level5"), InlineData("Level6")]
    public void A_right_answer_scores_ten_turns_green_and_opens_the_result_panel(string scene)
    {
        Start();
        Stage(scene);
        Assert.Equal("0", Text("Score"));
        Run("click Answer1", "wait 3");
        Assert.Equal("10", Text("Score"));
        Assert.Equal("10", Text("RightScore"));
        Assert.Equal(Color.green, ColorOf("Answer1"));
        Assert.NotNull(Find("Next2"));
    }

    [Fact]
    public void A_stage_started_after_its_end_starts_again_from_zero()
    {
        Start();
        // Counters left past the end (question 51 of 50) and a spent timer must all be reset when
        // the stage is entered from LevePage.
        Level1.next2 = 51;
        ButtonLevel1.Score = 300;
        MainMenuLevel1.timer = 2;
        Run("load LevePage", "click Level2");
        Assert.Equal("Level2", Engine.scene);
        Assert.Equal(1, Level1.next2);
        Assert.Equal(0, ButtonLevel1.Score);
        Assert.Equal(10f - Engine.FrameTime, MainMenuLevel1.timer); // the load ran the scene's first frame
        string screen = Show();
        // The first picture shows with no loading screen left over.
        Assert.True(screen.Contains("Picture (0, 0.5, 0) sprite \"movie1\"") && !screen.Contains("LoadingPage"), screen);
    }

    [Fact]
    public void A_question_shows_its_titles_and_picture_and_counts_down()
    {
        Start();
        Stage("Level2");
        Run("wait 1");
        Assert.Equal(new[] { "Alien 3", "The Goonies", "Endor", "Hard Candy" }, Enumerable.Range(1, 4).Select(i => Text("Answer" + i + "Label")));
        Assert.Equal("movie1", Find("Picture").GetComponent<UISprite>().spriteName);
        // One second off the 10 s start.
        Assert.Equal("9", Text("Timer"));
        Assert.Contains("AudioSource Sound1: play", Log.ToString());
    }

    [Fact]
    public void A_helper_halves_the_score_unless_a_stored_charge_was_spent()
    {
        Start();
        Stage("Level2");
        // Fifty with no stored charge halves the answer: 10 becomes 5.
        Run("click Fifty", "click Answer1", "wait 3");
        Assert.Equal(5, ButtonLevel1.Score);
        Run("click Next2");
        PlayerPrefs.SetInt("fiftyCollect", 1);
        // With a stored charge, the charge is spent instead and the full 10 counts: 5 + 10 = 15.
        Run("click Fifty", "click Answer1", "wait 3");
        Assert.Equal(0, Pref("fiftyCollect"));
        Assert.Equal(15, ButtonLevel1.Score);
        Run("click Next2");
        PlayerPrefs.SetInt("timeDouble", 1);
        Run("click ExtraTime");
        // A spent time charge raises the timer above 19 and keeps the next answer's full 10, for
        // 25.
        Assert.True(MainMenuLevel1.timer > 19);
        Assert.Equal(0, Pref("timeDouble"));
        Run("click Answer1", "wait 3");
        Assert.Equal(25, ButtonLevel1.Score);
    }

    [Theory]
    [InlineData("Level1"), InlineData("Level2"), InlineData("Level3"), InlineData("Level4"), InlineData("Level5"), InlineData("Level6")]
    public void A_helper_pressed_again_spends_no_second_charge(string scene)
    {
        Start();
        Stage(scene);
        PlayerPrefs.SetInt("timeDouble", 2);
        PlayerPrefs.SetInt("fiftyCollect", 2);
        // The second press of the same helper spends nothing: 2 charges become 1.
        Run("click ExtraTime", "click ExtraTime");
        Assert.Equal(1, Pref("timeDouble"));
        Run("click Answer1", "wait 3", "click Next2", "click Fifty", "click Fifty");
        Assert.Equal(1, Pref("fiftyCollect"));
    }

    [Fact]
    public void Fifty_fifty_blacks_out_two_wrong_answers_and_locks_extra_time()
    {
        Start();
        Stage("Level3");
        string output = Run("click Fifty", "click ExtraTime");
        Assert.Contains("'ExtraTime' can't be clicked now", output);
        // Fifty-fifty blacks out answers 2 and 3 on Level3, and ExtraTime then refuses clicks.
        Assert.Equal(new[] { Color.white, Color.black, Color.black, Color.white }, Enumerable.Range(1, 4).Select(i => ColorOf("Answer" + i)));
    }

    [Fact]
    public void A_wrong_answer_turns_red_and_scores_nothing()
    {
        Start();
        Stage("Level4");
        Run("click Answer2", "wait 3");
        Assert.Equal(Color.red, ColorOf("Answer2"));
        // A wrong answer adds nothing, so WrongScore still reads 0.
        Assert.Equal("0", Text("WrongScore"));
        Assert.Equal(0, ButtonLevel3.Score);
        Assert.True(ButtonLevel3.isFalse);
    }

    [Fact]
    public void A_timeout_counts_as_wrong_once_and_locks_the_helpers_and_exit()
    {
        Start();
        Stage("Level5");
        // 12 s outlasts the 10 s timer; the miss is handled once, so Sound4 plays a single time.
        Run("wait 12");
        Assert.True(ButtonLevel4.isFalse);
        Assert.NotNull(Find("Next1"));
        Assert.Single(Log.ToString().Split('\n'), l => l.StartsWith("AudioSource Sound4"));
        Assert.Contains("'Skip' can't be clicked now", Run("click Skip"));
        Run("click Exit");
        // Exit is locked after a timeout, so the scene stays Level5.
        Assert.Equal("Level5", Engine.scene);
    }

    [Theory]
    [InlineData("Level1", typeof(ButtonLevel6), 120, 2)]
    [InlineData("Level2", typeof(ButtonLevel1), 290, 3)]
    [InlineData("Level3", typeof(ButtonLevel2), 340, 4)]
    [InlineData("Level4", typeof(ButtonLevel3), 390, 5)]
    [InlineData("Level5", typeof(ButtonLevel4), 440, 6)]
    public void Reaching_a_stage_threshold_unlocks_the_next_level(string scene, System.Type button, int score, int level)
    {
        Start();
        Stage(scene);
        SetStatic(button, "Score", score);
        Run("click Answer1", "wait 3");
        Assert.Equal(level, Pref("Level"));
        PlayerPrefs.SetInt("Level", level + 1);
        SetStatic(button, "Score", score);
        Run("click Next2", "click Answer1", "wait 3");
        Assert.Equal(level + 1, Pref("Level"));
    }

    [Fact]
    public void The_last_stage_goes_back_to_the_level_page_at_450()
    {
        Start();
        Stage("Level6");
        ButtonLevel5.Score = 440;
        // 440 plus this answer's 10 reaches 450, which ends the game at LevePage.
        Run("click Answer1", "wait 3");
        Assert.Equal("LevePage", Engine.scene);
    }

    [Theory]
    [InlineData("Level1", 20), InlineData("Level2", 50)]
    public void After_the_last_question_next_saves_the_best_and_goes_back_to_the_level_page(string scene, int last)
    {
        Start();
        Stage(scene);
        // Puts the counter on the stage's last question: 20 for Level1, 50 for Level2.
        if (scene == "Level1") Level6.next1 = last; else Level1.next2 = last;
        Run("click Answer1", "wait 3", "click Next2");
        Assert.Equal("LevePage", Engine.scene);
        Assert.Equal(10, Pref(scene == "Level1" ? "FirstScore" : "SecondScore"));
        // The list of drawn pictures is emptied, so a new run can draw them all again.
        Assert.Empty(scene == "Level1" ? NextButtonLevel6.numbersp : NextButoonLevel1.numbers);
    }

    [Fact]
    public void Next_draws_an_unused_picture_and_resets_the_question()
    {
        Start();
        Stage("Level2");
        Run("click Answer1", "wait 3", "click Next2", "wait 0.1");
        Assert.Equal(2, Level1.next2);
        // The picture is drawn from 2 to 80, never 1, and its sprite name follows the number.
        Assert.InRange(Level1.currentlevel, 2, 80);
        Assert.Equal("movie" + Level1.currentlevel, Find("Picture").GetComponent<UISprite>().spriteName);
        Assert.Null(Find("Next2"));
        Assert.Equal(Color.white, ColorOf("Answer1"));
        Assert.Equal(10, Pref("SecondScore"));
    }

    [Fact]
    public void Skip_shows_an_unused_picture_without_scoring()
    {
        Start();
        Stage("Level6");
        Run("click Skip", "wait 0.1");
        Assert.Equal(2, Level5.next6);
        Assert.InRange(Level5.currentlevel, 2, 80);
        // Level6's sprite names start with a capital M, unlike Level2's.
        Assert.Equal("Movie" + Level5.currentlevel, Find("Picture").GetComponent<UISprite>().spriteName);
        Assert.Equal(0, ButtonLevel5.Score);
        Assert.Null(Find("Next1"));
    }

    [Fact]
    public void Exit_does_nothing_while_an_answer_is_pending_then_saves_the_best_and_goes_home()
    {
        Start();
        Stage("Level2");
        // Exit clicked while an answer is pending is ignored, and the scene stays after the 3 s.
        Run("click Answer1", "click Exit", "wait 3");
        Assert.Equal("Level2", Engine.scene);
        Run("click Next2");
        // Cleared so the save that Exit makes can be seen.
        PlayerPrefs.SetInt("SecondScore", 0);
        Run("click Exit");
        Assert.Equal("HomePage", Engine.scene);
        Assert.Equal(10, Pref("SecondScore"));
        Assert.False(ButtonLevel1.flages);
    }

    [Fact]
    public void The_picture_draw_never_repeats_and_never_returns_one()
    {
        Start();
        // 79 draws below 81 must return each of 2 to 80 exactly once.
        int[] drawn = Enumerable.Range(0, 79).Select(_ => NextButoonLevel1.NewNumber(81)).ToArray();
        Assert.Equal(Enumerable.Range(2, 79), drawn.OrderBy(n => n));
    }

    [Fact]
    public void Stage_one_counts_down_only_once_its_help_was_seen()
    {
        Start();
        Run("load LevePage", "click Level1", "wait 1");
        // Until Help is seen, the Level1 timer holds at 10.
        Assert.Equal(10f, MainMenuLevel6.timer);
        Run("click Help", "wait 1");
        Assert.Null(Find("HelpPanel"));
        Assert.True(MainMenuLevel6.timer < 10f);
        // Reloading Level1 doesn't show the help again, since it was seen.
        Run("load Level1", "wait 0.1");
        Assert.Null(Find("HelpPanel"));
    }
}

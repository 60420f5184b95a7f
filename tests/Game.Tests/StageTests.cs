using UnityEngine;
using Xunit;
using static Game;

public class StageTests
{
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
        Assert.Equal(Color.green, Find("Answer1").GetComponent<UISprite>().color);
        Assert.NotNull(Find("Next2"));
    }
}

/*
 * Checks that the back key toggles the home page's exit dialog: it slides the dialog and its
 * buttons in or out and turns the BlackImage overlay on or off, and it works again after a close.
 */
using UnityEngine;
using Xunit;
using static Game;

public class HomePageTests
{
    static float Y(string name) { return Find(name).transform.position.y; }
    static bool OverlayOn() { return Find("BlackImage").GetComponent<UISprite>().enabled; }

    [Fact]
    public void The_back_key_opens_closes_and_opens_again_the_exit_dialog()
    {
        Start();
        Run("key Escape", "wait 2");
        // Open, the dialog rests at y 0 and its three buttons at -0.2; closed, all four sit at y
        // 2.
        Assert.Equal(new[] { 0f, -0.2f, -0.2f, -0.2f }, new[] { Y("Dialog"), Y("Yes"), Y("No"), Y("RateIt") });
        Assert.True(OverlayOn());
        Run("key Escape", "wait 1");
        Assert.Equal(new[] { 2f, 2f, 2f, 2f }, new[] { Y("Dialog"), Y("Yes"), Y("No"), Y("RateIt") });
        Assert.False(OverlayOn());
        Run("key Escape", "wait 2");
        Assert.Equal(0f, Y("Dialog"));
        Assert.Equal(-0.2f, Y("RateIt"));
        Assert.True(OverlayOn());
    }
}

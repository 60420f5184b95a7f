/*
 * Checks that each command the host can't carry out gets a single line of reply naming the cause,
 * and that play carries on afterwards.
 */
using Xunit;
using static Game;

public class HostTests
{
    [Fact]
    public void A_command_the_host_cannot_do_says_why_in_one_line_and_play_goes_on()
    {
        Start();
        Assert.Equal("unknown command 'jump'\n", Run("jump"));
        Assert.Equal("no scene named 'Level9'\n", Run("load Level9"));
        Assert.Equal("no active object named 'Next1'\n", Run("click Next1"));
        Assert.Equal("no key named 'F13'\n", Run("key F13"));
        Assert.Equal("wait needs a number of seconds, not 'soon'\n", Run("wait soon"));
        Stage("Level2");
        Run("click Answer1");
        // An answer is pending, so the other answers report themselves locked.
        Assert.Equal("'Answer2' can't be clicked now (locked)\n", Run("click Answer2"));
        // Command returns false for quit, and the scene stays where play left it.
        Assert.False(Host.Command("quit", new System.IO.StringWriter()));
        Assert.Equal("Level2", UnityEngine.Engine.scene);
    }
}

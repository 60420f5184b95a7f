/*
 * Drives the MyFB singleton through FB's scripted answers. Login, share and invite each pay 100
 * coin, and login pays only the first time. NextError, NextCancelled and NextReply are set just
 * before the call they are meant to shape. They check that errors and cancels pay nothing, that
 * life requests need a publish login, and that Graph replies fill FBLifeList and FBFriendList.
 * Sharing to other apps is checked through the logged Android intent.
 */
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using UnityEngine;
using Xunit;
using static Game;

public class FacebookTests
{
    [Fact]
    public void Login_pays_100_coin_the_first_time_only()
    {
        Start();
        Run("click Login");
        Assert.True(FB.IsLoggedIn);
        Assert.Equal("local-user", MyFB.Uid);
        Assert.Equal(100, Pref("coin"));
        Run("click Logout");
        Assert.False(FB.IsLoggedIn);
        // A second login pays nothing, because the first one is remembered in the LoginFirstTime
        // pref.
        Run("click Login");
        Assert.Equal(100, Pref("coin"));
        MyFB first = MyFB.instance;
        // Leaving the home page and coming back must reuse the same MyFB, and only one object
        // named MyFB may exist.
        Run("load LevePage", "load HomePage", "wait 0.1");
        Assert.Same(first, MyFB.instance);
        Assert.Single(UnityEngine.Engine.Objects, g => g.name == "MyFB");
    }

    [Fact]
    public void Share_and_invite_each_pay_100_coin()
    {
        Start();
        Run("click Share");
        Assert.Equal(100, Pref("coin"));
        Run("click Invite");
        Assert.Equal(200, Pref("coin"));
    }

    [Fact]
    public void No_reward_when_the_service_answers_an_error_or_a_cancel()
    {
        Start();
        FB.NextError = "network";
        Run("click Login");
        Assert.False(FB.IsLoggedIn);
        FB.NextCancelled = true;
        Run("click Share");
        FB.NextError = "denied";
        Run("click Invite");
        FB.NextCancelled = true;
        // A direct share with a 100 coin reward, cancelled, so the coin total and LoginFirstTime
        // both stay at 0.
        MyFB.instance.FBShare("https://example.org/", "https://example.org/p.png", "n", "c", "d", "", "coin", 100);
        Assert.Equal(0, Pref("coin"));
        Assert.Equal(0, Pref("LoginFirstTime"));
    }

    [Theory]
    [InlineData("WhatsApp", "com.whatsapp"), InlineData("Messenger", "com.facebook.orca")]
    public void Sharing_sends_the_store_link_as_a_text_intent_to_the_app(string button, string package)
    {
        Start();
        Run("click " + button);
        // Exactly one startActivity line must be logged, carrying the Play Store link as plain
        // text to the named package.
        string line = Log.ToString().Split('\n').Single(l => l.Contains("startActivity"));
        Assert.Contains("action android.intent.action.SEND, type text/plain, package " + package, line);
        Assert.Contains("android.intent.extra.TEXT=https://play.google.com/store/apps/details?id=", line);
    }

    [Fact]
    public void Publish_permission_holds_only_after_a_publish_login()
    {
        Start();
        MyFB fb = MyFB.instance;
        Assert.False(fb.isPublishPermission());
        Run("click Login");
        // A plain login grants no publish permission, so the ask below sends no ASKFOR request.
        Assert.False(fb.isPublishPermission());
        fb.FBAskLife("Life?", "Ask");
        Assert.DoesNotContain("(ASKFOR)", Log.ToString());
        // A publish login also posts the score 7 and requests friends with their scores.
        fb.FBLoginWithPublish(7);
        Assert.True(fb.isPublishPermission());
        Assert.Contains("POST /me/scores", Log.ToString());
        Assert.Contains("GET /me/friends?fields=id,name,scores", Log.ToString());
        fb.FBAskLife("Life?", "Ask");
        fb.FBAskLife(new List<string> { "2" }, "Life?", "Ask");
        fb.FBSendLife("Life!", "Send");
        fb.FBSendLife(new List<string> { "2" }, "r1", "Life!", "Send");
        // Both overloads of each call go out once they are allowed, so two ASKFOR and two SEND
        // lines are logged.
        Assert.Equal(2, Log.ToString().Split('\n').Count(l => l.EndsWith("Ask (ASKFOR)")));
        Assert.Equal(2, Log.ToString().Split('\n').Count(l => l.EndsWith("Send (SEND)")));
    }

    [Fact]
    public void Replies_are_parsed_into_the_life_and_friend_lists()
    {
        Start();
        MyFB fb = MyFB.instance;
        FB.NextReply = "{\"data\":[{\"id\":\"r1\",\"action_type\":\"send\",\"from\":{\"id\":\"5\",\"name\":\"Ann\"}}]}";
        fb.FBCheckNotification();
        Life life = Assert.Single(fb.FBLifeList);
        Assert.Equal(new[] { "5", "Ann", "send", "r1" }, new[] { life.userid, life.username, life.actionType, life.Objectid });
        FB.NextReply = "{\"data\":[{\"id\":\"5\",\"name\":\"Ann\",\"scores\":{\"data\":[{\"score\":12}]}},{\"id\":\"6\",\"name\":\"Bob\"}]}";
        fb.FBGetFriends();
        // A friend with no scores entry gets level 1, while Ann's score of 12 becomes her level.
        Assert.Equal(new[] { "5 Ann 12", "6 Bob 1" }, fb.FBFriendList.Select(f => f.userid + " " + f.username + " " + f.level));
        FB.NextReply = "{\"data\":[{\"score\":30}]}";
        // Updates the friend at index 1 (Bob) to the score in the reply, 30.
        fb.FBGetLevel("6", 1);
        Assert.Equal(30, fb.FBFriendList[1].level);
        FB.NextReply = "{\"data\":[{\"id\":\"r1\"},{\"id\":\"r2\"}]}";
        // Each request id in the reply is deleted in turn.
        fb.FBDeleteResult();
        Assert.Contains("DELETE /r1", Log.ToString());
        Assert.Contains("DELETE /r2", Log.ToString());
    }

    [Fact]
    public void A_friend_picture_that_fails_to_download_leaves_the_texture_alone()
    {
        Start();
        UITexture texture = new GameObject("Face").AddComponent<UITexture>();
        MyFB.instance.StartCoroutine(MyFB.instance.FBGetPicture("5", texture));
        // The picture download fails, so mainTexture stays null and the failure is logged with the
        // picture URL.
        Run("wait 0.1");
        Assert.Null(texture.mainTexture);
        Assert.Contains("nothing fetched from http://graph.facebook.com/5/picture", Log.ToString());
    }
}

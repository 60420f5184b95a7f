// Stand-in for the Play Games plugin (GooglePlayGames.PlayGamesPlatform): Activate makes it
// Social's active platform; sign-in succeeds as a local player; scores (best per leaderboard) and
// achievement progress are kept here, and the "UI" calls write what is kept to the log. Nothing is
// sent anywhere.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public sealed class PlayGamesPlatform : ISocialPlatform
    {
        static PlayGamesPlatform instance;
        public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }
        public readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        public readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
        readonly LocalPlayer player = new LocalPlayer();

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return player; } }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            scores[board] = Math.Max(score, scores.TryGetValue(board, out long best) ? best : 0);
            callback(true);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            achievements[achievementID] = progress;
            callback(true);
        }

        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            achievements[achievementID] = (achievements.TryGetValue(achievementID, out double p) ? p : 0) + steps;
            callback(true);
        }

        public void ShowLeaderboardUI(string board)
        {
            // Lists every board's kept score, not only the board asked for, where the plugin opens
            // that one board's screen.
            Debug.Log("Leaderboard " + board + ": " + string.Join(", ", scores.Select(s => s.Key + " " + s.Value)));
        }

        public void ShowAchievementsUI()
        {
            Debug.Log("Achievements: " + string.Join(", ", achievements.Select(a => a.Key + " " + a.Value)));
        }

        sealed class LocalPlayer : ILocalUser
        {
            public bool authenticated { get; private set; }
            public string userName { get { return authenticated ? "LocalPlayer" : ""; } }
            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                callback(true);
            }
        }
    }
}

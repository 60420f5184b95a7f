// Stand-in for Unity's Social API (Social, ISocialPlatform, ILocalUser): calls go to the active
// platform, which Play Games' stand-in sets when activated; with none, they fail.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    /// <summary>
    /// A platform-less Social: calls that take a callback report false, and the others do nothing.
    /// </summary>
    public static class Social
    {
        /// <summary>
        /// Null until assigned in this stub, unlike Unity, where Active falls back to a built-in
        /// default platform.
        /// </summary>
        public static ISocialPlatform Active { get; set; }
        public static ILocalUser localUser { get { return Active?.localUser; } }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            if (Active == null) callback(false); else Active.ReportScore(score, board, callback);
        }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (Active == null) callback(false); else Active.ReportProgress(achievementID, progress, callback);
        }

        public static void ShowAchievementsUI() { Active?.ShowAchievementsUI(); }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        string userName { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ShowAchievementsUI();
    }
}

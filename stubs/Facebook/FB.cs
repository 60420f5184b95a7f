// Stand-in for Facebook's SDK for Unity (Facebook.Unity): sign-in and the social calls MyFB makes,
// answered here; nothing is sent anywhere. A login succeeds as a local user with the permissions
// asked; FeedShare and AppRequest succeed; FB.API answers {"data":[]}. A test's own call may set
// the next result (NextError, NextCancelled, NextReply); nothing else sets them.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST, DELETE }
    public enum OGActionType { SEND, ASKFOR }

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
    }
    public interface ILoginResult : IResult { }
    public interface IShareResult : IResult { }
    public interface IAppRequestResult : IResult { }
    public interface IGraphResult : IResult { }

    sealed class Result : ILoginResult, IShareResult, IAppRequestResult, IGraphResult
    {
        public string Error { get; set; }
        public bool Cancelled { get; set; }
        public string RawResult { get; set; }
    }

    public sealed class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }
        public string UserId { get; internal set; }
        public IEnumerable<string> Permissions { get; internal set; }
    }

    public static class Utilities
    {
        public static string ToCommaSeparateList(this IEnumerable<string> list) { return string.Join(",", list); }
    }

    public static class FB
    {
        public static string NextError, NextReply;
        public static bool NextCancelled;

        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        /// <summary>
        /// onHideUnity is ignored here and onInitComplete runs before Init returns; the Facebook
        /// SDK calls onHideUnity when its own screens cover the game.
        /// </summary>
        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity) { onInitComplete(); }

        static Result Next(string raw)
        {
            Result r = new Result { Error = NextError, Cancelled = NextCancelled, RawResult = NextReply ?? raw };
            NextError = null; NextCancelled = false; NextReply = null;
            return r;
        }

        static void LogIn(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            Result r = Next("{}");
            if (r.Error == null && !r.Cancelled)
            {
                IEnumerable<string> held = IsLoggedIn ? AccessToken.CurrentAccessToken.Permissions : new string[0];
                AccessToken.CurrentAccessToken = new AccessToken { UserId = "local-user", Permissions = held.Union(permissions).ToList() };
            }
            callback(r);
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback) { LogIn(permissions, callback); }
        public static void LogInWithPublishPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback) { LogIn(permissions, callback); }
        public static void LogOut() { AccessToken.CurrentAccessToken = null; }

        public static void FeedShare(string toId, Uri link, string linkName, string linkCaption, string linkDescription, Uri picture,
            string mediaSource, FacebookDelegate<IShareResult> callback)
        {
            Debug.Log("FB stand-in: feed share " + link);
            callback(Next("{}"));
        }

        public static void AppRequest(string message, IEnumerable<string> to, IEnumerable<object> filters, IEnumerable<string> excludeIds,
            int? maxRecipients, string data, string title, FacebookDelegate<IAppRequestResult> callback)
        {
            Debug.Log("FB stand-in: app request " + title);
            callback(Next("{}"));
        }

        public static void AppRequest(string message, OGActionType actionType, string objectId, IEnumerable<object> filters = null,
            IEnumerable<string> excludeIds = null, int? maxRecipients = null, string data = "", string title = "",
            FacebookDelegate<IAppRequestResult> callback = null)
        {
            // objectId is dropped here and the action type only joins the title, while the
            // Facebook SDK sends both with the request.
            AppRequest(message, null, filters, excludeIds, maxRecipients, data, title + " (" + actionType + ")", callback);
        }

        public static void AppRequest(string message, OGActionType actionType, string objectId, IEnumerable<string> to, string data = "",
            string title = "", FacebookDelegate<IAppRequestResult> callback = null)
        {
            AppRequest(message, to, null, null, null, data, title + " (" + actionType + ")", callback);
        }

        /// <summary>
        /// method and formData change nothing here, while the Facebook SDK sends them to the Graph
        /// API.
        /// </summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback, IDictionary<string, string> formData = null)
        {
            Debug.Log("FB stand-in: " + method + " " + query);
            callback(Next("{\"data\":[]}"));
        }
    }
}

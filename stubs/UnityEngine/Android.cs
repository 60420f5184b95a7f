// Stand-in for Unity's bridge to Android's Java classes (AndroidJavaClass, AndroidJavaObject).
// There is no Android here: the calls made on an intent are recorded, and "startActivity" writes
// one log line with the intent's action, type, package and extras.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string className;
        readonly Dictionary<string, string> fields = new Dictionary<string, string>();
        readonly List<string> extras = new List<string>();

        public AndroidJavaObject(string className) { this.className = className; }

        public T Call<T>(string method, params object[] args)
        {
            if (method == "putExtra") extras.Add(args[0] + "=" + args[1]);
            else fields[method] = (string)args[0];
            return (T)(object)this;
        }

        public void Call(string method, params object[] args)
        {
            AndroidJavaObject intent = (AndroidJavaObject)args[0];
            Debug.Log(className + "." + method + ": action " + intent.Field("setAction") + ", type " + intent.Field("setType")
                + ", package " + intent.Field("setPackage") + ", extras " + string.Join(", ", intent.extras));
        }

        string Field(string setter) { return fields.TryGetValue(setter, out string v) ? v : ""; }
    }

    public sealed class AndroidJavaClass : AndroidJavaObject
    {
        // The few of Android's public constants that the game reads.
        static readonly Dictionary<string, string> constants = new Dictionary<string, string>
        {
            { "ACTION_SEND", "android.intent.action.SEND" },
            { "EXTRA_SUBJECT", "android.intent.extra.SUBJECT" },
            { "EXTRA_TEXT", "android.intent.extra.TEXT" },
        };

        public AndroidJavaClass(string className) : base(className) { }

        public T GetStatic<T>(string field)
        {
            if (typeof(T) == typeof(string)) return (T)(object)constants[field];
            return (T)(object)new AndroidJavaObject(field);
        }
    }
}

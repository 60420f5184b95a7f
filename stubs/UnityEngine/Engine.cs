// Stand-in for Unity's player loop; not part of Unity's API. The host drives it: it registers one
// builder per scene (in place of the scene files), loads scenes and runs frames of 0.02 s. Each
// frame: Start for components not yet started, then FixedUpdate, Update, coroutines and OnGUI;
// then Destroy and a pending scene load take effect. A loaded scene runs its first frame at once,
// as Unity draws a scene only after it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static bool live;
        internal static string pendingScene;
        internal static KeyCode? keyDown;
        internal static double time { get; private set; }
        public static string scene { get; private set; }
        public static readonly List<string> guiLabels = new List<string>();

        public static void Register(string sceneName, Action builder) { builders[sceneName] = builder; }
        public static bool HasScene(string sceneName) { return builders.ContainsKey(sceneName); }

        // Destroys every object, kept ones too, and empties PlayerPrefs: a fresh start of the program.
        public static void Reset()
        {
            foreach (GameObject g in objects.ToList()) DestroyNow(g);
            objects.Clear();
            destroyQueue.Clear();
            PlayerPrefs.values.Clear();
            Social.Active = null;
            pendingScene = null;
        }

        public static IEnumerable<GameObject> Objects { get { return objects.Where(g => !g.destroyed); } }

        public static void LoadNow(string sceneName)
        {
            pendingScene = null;
            foreach (GameObject g in objects.ToList())
                if (!g.destroyed && !Root(g).keep) DestroyNow(g);
            objects.RemoveAll(g => g.destroyed);
            live = false;
            builders[sceneName]();
            live = true;
            scene = sceneName;
            foreach (GameObject g in objects.ToList())
                if (g.activeInHierarchy)
                    foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Awaken(b);
            RunFrame();
        }

        internal static GameObject Root(GameObject g)
        {
            while (g.transform.parent != null) g = g.transform.parent.gameObject;
            return g;
        }

        static List<MonoBehaviour> Running()
        {
            return objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
        }

        // Start for the components not yet started; a frame begins with it, and input (a click)
        // comes after it.
        public static void RunStarts()
        {
            foreach (MonoBehaviour b in Running())
                if (Runs(b) && !b.started) { b.started = true; Send(b, "Start"); }
        }

        public static void RunFrame(KeyCode? key = null)
        {
            keyDown = key;
            RunStarts();
            List<MonoBehaviour> all = Running();
            foreach (string message in new[] { "FixedUpdate", "Update" })
                foreach (MonoBehaviour b in all)
                    if (Runs(b) && b.started) Send(b, message);
            foreach (MonoBehaviour b in all)
                foreach (IEnumerator r in b.routines.ToList())
                    if (!b.destroyed && b.gameObject.activeInHierarchy && b.routines.Contains(r) && time >= b.resumeAt[r] - 1e-6
                        && !Step(b, r))
                    {
                        b.routines.Remove(r);
                        b.resumeAt.Remove(r);
                    }
            guiLabels.Clear();
            foreach (MonoBehaviour b in all)
                if (Runs(b) && b.started) Send(b, "OnGUI");
            keyDown = null;
            time += FrameTime;
            foreach (Object o in destroyQueue.ToList()) DestroyNow(o);
            destroyQueue.Clear();
            objects.RemoveAll(g => g.destroyed);
            if (pendingScene != null) LoadNow(pendingScene);
        }

        static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        internal static void Awaken(MonoBehaviour b)
        {
            if (b.awoken) return;
            b.awoken = true;
            Send(b, "Awake");
        }

        // Advances a coroutine to its next yield; false once it has ended.
        internal static bool Step(MonoBehaviour b, IEnumerator r)
        {
            bool more;
            try { more = r.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); return false; }
            if (more) b.resumeAt[r] = time + (r.Current is WaitForSeconds w ? w.seconds : FrameTime / 2);
            return more;
        }

        // Calls a message by name on one component, private or public, as Unity does.
        public static void Send(Component c, string message, params object[] args)
        {
            MethodInfo m = Find(c.GetType(), message);
            if (m == null) return;
            try { m.Invoke(c, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        // Sends a message to every enabled behaviour of an active object.
        public static void SendMessage(GameObject g, string message, params object[] args)
        {
            if (g.destroyed || !g.activeInHierarchy) return;
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
                if (Runs(b)) Send(b, message, args);
        }

        static MethodInfo Find(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out MethodInfo found)) return found;
            for (Type x = t; x != null && found == null; x = x.BaseType)
                found = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name);
            return methods[(t, name)] = found;
        }

        internal static IEnumerable<MonoBehaviour> Behaviours(GameObject g)
        {
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) yield return b;
            foreach (Transform child in g.transform.children.ToList())
                foreach (MonoBehaviour b in Behaviours(child.gameObject)) yield return b;
        }

        internal static void DestroyNow(Object o)
        {
            if (o is Component c && !(o is Transform))
            {
                c.destroyed = true;
                if (c is MonoBehaviour mb) mb.StopRoutines();
                c.gameObject.components.Remove(c);
                return;
            }
            GameObject g = o as GameObject ?? (o as Transform)?.gameObject;
            if (g == null) return;
            foreach (Transform child in g.transform.children.ToList()) DestroyNow(child.gameObject);
            foreach (Component part in g.components) part.destroyed = true;
            foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>()) b.StopRoutines();
            g.destroyed = true;
            g.transform.SetParent(null);
        }
    }
}

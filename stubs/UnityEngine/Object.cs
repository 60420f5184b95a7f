// Stand-in for Unity's engine objects (UnityEngine.Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour): only what the game's scripts and the host call. The frame loop that
// drives them is in Engine.cs.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        // A destroyed object compares equal to null and is false, as in Unity.
        public static implicit operator bool(Object o) { return Alive(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (!Alive(a) || !Alive(b)) return !Alive(a) && !Alive(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object other && this == other; }
        public override int GetHashCode() { return base.GetHashCode(); }

        // Takes effect at the end of the frame.
        public static void Destroy(Object o) { Engine.destroyQueue.Add(o); }
        public static void DestroyImmediate(Object o) { Engine.DestroyNow(o); }
        public static void DontDestroyOnLoad(Object o)
        {
            Engine.Root(o as GameObject ?? (o as Component)?.gameObject).keep = true;
        }
    }

    public sealed class GameObject : Object
    {
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            // Deactivating stops the coroutines below; activating wakes what has not woken yet.
            foreach (MonoBehaviour b in Engine.Behaviours(this))
            {
                if (!value) b.StopRoutines();
                else if (Engine.live && b.gameObject.activeInHierarchy) Engine.Awaken(b);
            }
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (!c.destroyed && c is T t) return t;
            return null;
        }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(System.Type type)
        {
            Component c = (Component)System.Activator.CreateInstance(type);
            Attach(c);
            if (Engine.live && activeInHierarchy && c is MonoBehaviour b) Engine.Awaken(b);
            return c;
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        // Active objects only, as in Unity.
        public static GameObject Find(string name)
        {
            // Compares the whole name only, while Unity's Find also reads a name containing "/" as
            // a path through parents.
            foreach (GameObject g in Engine.objects)
                if (!g.destroyed && g.name == name && g.activeInHierarchy) return g;
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        /// <summary>
        /// localPosition is kept, so the world position moves with the new parent. Unity's
        /// SetParent(p) keeps the world position by default and changes localPosition instead.
        /// </summary>
        public void SetParent(Transform p)
        {
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
        }

        // World position: the parents' offsets added up (the scenes use no rotation or scale).
        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<IEnumerator> routines = new List<IEnumerator>();
        internal readonly Dictionary<IEnumerator, double> resumeAt = new Dictionary<IEnumerator, double>();

        // Runs at once up to the first yield, as Unity does; the rest runs in the frame loop.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (Engine.Step(this, routine)) routines.Add(routine);
            return new Coroutine();
        }

        internal void StopRoutines()
        {
            routines.Clear();
            resumeAt.Clear();
        }

        public static void print(object message) { Debug.Log(message); }
    }

    public sealed class Coroutine { }
}

// The host's scene-building helpers: plain objects, labels, sprites, buttons, and inspector fields
// set by name, as a scene file would set them.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

static class Build
{
    public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        GameObject g = new GameObject(name);
        if (parent != null) g.transform.SetParent(parent.transform);
        g.transform.localPosition = new Vector3(x, y, 0);
        return g;
    }

    public static GameObject Label(string name, GameObject parent, string text = "", float x = 0, float y = 0)
    {
        GameObject g = Obj(name, parent, x, y);
        g.AddComponent<UILabel>().text = text;
        return g;
    }

    public static GameObject Sprite(string name, GameObject parent, string sprite, float x = 0, float y = 0)
    {
        GameObject g = Obj(name, parent, x, y);
        g.AddComponent<UISprite>().spriteName = sprite;
        return g;
    }

    // A clickable NGUI button: collider, sprite and UIButton, whose onClick calls target.method.
    public static GameObject Button(string name, GameObject parent, MonoBehaviour target = null, string method = null, float x = 0, float y = 0)
    {
        GameObject g = Sprite(name, parent, "button", x, y);
        g.AddComponent<BoxCollider>();
        UIButton button = g.AddComponent<UIButton>();
        if (target != null) button.onClick.Add(new EventDelegate(target, method));
        return g;
    }

    // A button whose own script answers its click.
    public static Component Button(string name, GameObject parent, Type script, string method, float x = 0, float y = 0)
    {
        GameObject g = Button(name, parent, (MonoBehaviour)null, null, x, y);
        Component c = g.AddComponent(script);
        if (method != null) g.GetComponent<UIButton>().onClick.Add(new EventDelegate((MonoBehaviour)c, method));
        return c;
    }

    public static T Button<T>(string name, GameObject parent, string method = null, float x = 0, float y = 0) where T : MonoBehaviour
    {
        return (T)Button(name, parent, typeof(T), method, x, y);
    }

    public static T Add<T>(GameObject g) where T : Component, new() { return g.AddComponent<T>(); }

    // Sets inspector fields by name: Set(c, "field", value, "field2", value2...).
    public static T Set<T>(T c, params object[] pairs) where T : Component
    {
        for (int i = 0; i < pairs.Length; i += 2)
            c.GetType().GetField((string)pairs[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(c, pairs[i + 1]);
        return c;
    }

    // Sets every GameObject field of the component that the map names, whatever the script calls it.
    public static void Wire(Component c, Dictionary<string, GameObject> refs)
    {
        foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            if (f.FieldType == typeof(GameObject) && refs.TryGetValue(f.Name, out GameObject g)) f.SetValue(c, g);
    }
}

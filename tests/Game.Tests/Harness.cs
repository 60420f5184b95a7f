using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the game as the host does, from a fresh start of the program.
static class Game
{
    public static readonly StringWriter Log = new StringWriter();

    static List<(FieldInfo, object)> initial;

    // A fresh program: every static of the game and of the stand-ins back to its start value
    // (taken before the first test ran), the engine emptied, HomePage loaded.
    public static void Start()
    {
        if (initial == null)
            initial = typeof(Host).Assembly.GetTypes()
                .Where(t => !(t.Namespace ?? "").StartsWith("UnityEngine") && !t.Name.Contains('<') && !t.ContainsGenericParameters)
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(f => !f.IsInitOnly && !f.IsLiteral).Select(f => (f, Copy(f.GetValue(null)))).ToList();
        foreach ((FieldInfo f, object v) in initial) f.SetValue(null, Copy(v));
        Log.GetStringBuilder().Clear();
        Console.SetError(Log);
        Host.Start();
    }

    static object Copy(object v) { return v is IList list ? Activator.CreateInstance(v.GetType(), list) : v; }

    // Runs host commands; returns what the host printed.
    public static string Run(params string[] commands)
    {
        StringWriter output = new StringWriter();
        foreach (string c in commands) Host.Command(c, output);
        return output.ToString();
    }

    public static string Show() { return Run("show"); }
    public static GameObject Find(string name) { return GameObject.Find(name); }
    public static string Text(string name) { return Find(name).GetComponent<UILabel>().text; }
    public static int Pref(string key) { return PlayerPrefs.GetInt(key); }

    // Loads HomePage, then starts the stage from LevePage as a player does.
    public static void Stage(string scene)
    {
        Run("load LevePage", "click " + scene, "wait 0.1");
        if (scene == "Level1") Run("click Help");
    }
}

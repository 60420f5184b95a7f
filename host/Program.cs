// The start: does Unity's part for the game. It builds the scenes, loads "HomePage", then reads
// commands from standard input, one a line, until `quit` or the end of input:
//   load SCENE, click NAME, wait SECONDS, key NAME, show, prefs, quit
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Reset runs before anything is built, and the scenes are registered before the first load so
    /// that "HomePage" already has its builder.
    /// </summary>
    public static void Start()
    {
        Engine.Reset();
        Scenes.Register();
        Engine.LoadNow("HomePage");
    }

    // Runs one command; false for `quit`. What it can't do, it says in one line.
    public static bool Command(string line, TextWriter output)
    {
        // Splitting into at most two parts keeps spaces inside the argument: "click UI Root" gives
        // the word "click" and the argument "UI Root".
        string[] parts = line.Trim().Split(new[] { ' ' }, 2);
        string word = parts[0], arg = parts.Length > 1 ? parts[1].Trim() : "";
        switch (word)
        {
            // A blank line trims to an empty word and is skipped, still returning true like every
            // command but quit.
            case "": break;
            case "quit": return false;
            case "load":
                if (Engine.HasScene(arg)) Engine.LoadNow(arg);
                else output.WriteLine("no scene named '" + arg + "'");
                break;
            case "click": Click(arg, output); break;
            case "wait":
                // Seconds become whole frames: seconds / FrameTime is rounded, so with a FrameTime
                // of 0.02 "wait 1" runs 50 frames and "wait 0" runs none. Negative values and NaN
                // fail the test and get the error line.
                if (double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds) && seconds >= 0)
                    for (int i = 0; i < Math.Round(seconds / Engine.FrameTime); i++) Engine.RunFrame();
                else output.WriteLine("wait needs a number of seconds, not '" + arg + "'");
                break;
            case "key":
                // Enum.TryParse matches names case-sensitively and also takes a number, so "key
                // 32" parses whether or not KeyCode defines 32; the key is passed to exactly one
                // frame.
                if (Enum.TryParse(arg, out KeyCode key)) Engine.RunFrame(key);
                else output.WriteLine("no key named '" + arg + "'");
                break;
            case "show": Show(output); break;
            case "prefs":
                foreach (var pref in PlayerPrefs.All) output.WriteLine(pref.Key + " = " + pref.Value);
                break;
            default: output.WriteLine("unknown command '" + word + "'"); break;
        }
        return true;
    }

    /// <summary>
    /// Only active objects are found, and an object without an enabled BoxCollider counts as
    /// locked. A click sends OnClick to the object and then runs one frame so that its effects show
    /// in the next "show".
    /// </summary>
    static void Click(string name, TextWriter output)
    {
        Engine.RunStarts();
        GameObject target = GameObject.Find(name);
        if (target == null) { output.WriteLine("no active object named '" + name + "'"); return; }
        BoxCollider collider = target.GetComponent<BoxCollider>();
        if (collider == null || !collider.enabled) { output.WriteLine("'" + name + "' can't be clicked now (locked)"); return; }
        Engine.SendMessage(target, "OnClick");
        Engine.RunFrame();
    }

    static void Show(TextWriter output)
    {
        output.WriteLine("scene " + Engine.scene);
        // Each active object can give two lines, one for an enabled UILabel and one for an enabled
        // UISprite, each led by its path and world position.
        foreach (GameObject g in Engine.Objects.Where(o => o.activeInHierarchy))
        {
            UILabel label = g.GetComponent<UILabel>();
            UISprite sprite = g.GetComponent<UISprite>();
            string where = Path(g.transform) + " " + g.transform.position;
            if (label != null && label.enabled) output.WriteLine(where + " label \"" + label.text + "\"");
            if (sprite != null && sprite.enabled) output.WriteLine(where + " sprite \"" + sprite.spriteName + "\" " + sprite.color);
        }
        foreach (string text in Engine.guiLabels) output.WriteLine("GUI label \"" + text + "\"");
    }

    /// <summary>
    /// Recurses up to the top parent, so Answer1 under the answer object prints as "UI
    /// Root/Answer/Answer1".
    /// </summary>
    static string Path(Transform t) { return t.parent == null ? t.name : Path(t.parent) + "/" + t.name; }
}

static class Program
{
    static void Main()
    {
        Host.Start();
        string line;
        // The loop body is empty. ReadLine gives null at end of input, and && stops before Command
        // is called with it; quit ends the loop through Command's false.
        while ((line = Console.ReadLine()) != null && Host.Command(line, Console.Out)) { }
    }
}

// The host's scene builders, in place of the scene files that are not in the repository: each
// creates the objects its scripts need, sets their inspector fields and wires the buttons.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using static Build;

/// <summary>
/// Scene builders keyed by scene name. Each builds its objects through the Build helpers, with Set
/// assigning inspector fields given as name/value pairs.
/// </summary>
static class Scenes
{
    // One stage scene: its scripts, the names its scripts look up, and its question count.
    sealed class Stage
    {
        /// <summary>
        /// ExitMethod names the method the Exit button calls on the Exit script.
        /// </summary>
        public Type Level, MainMenu, Button, Answer, Next, Exit, Movie;
        public string AnswerName, RootName, ExitMethod;
        /// <summary>
        /// These defaults hold unless a stage sets them. The Level6 and Level1 stages use panel
        /// index 17, and the Level6 stage has 25 questions where the others have 80.
        /// </summary>
        public int PanelIndex = 11, Pictures = 80;
    }

    public static void Register()
    {
        Engine.Register("HomePage", HomePage);
        Engine.Register("LevePage", LevePage);
        // Array order sets the scene names, not the type numbers. stages[0], built on Level6,
        // becomes scene "Level1", and the Level1 stage becomes "Level2"; LevePage lists its level
        // scripts in the same order.
        Stage[] stages =
        {
            new Stage { Level = typeof(Level6), MainMenu = typeof(MainMenuLevel6), Button = typeof(ButtonLevel6), Answer = typeof(AnswerLevel6),
                Next = typeof(NextButtonLevel6), Exit = typeof(ExitButtonLevel6), ExitMethod = "ExitButt2", Movie = typeof(MovieImage6),
                AnswerName = "Answer", RootName = "UiManager", PanelIndex = 17, Pictures = 25 },
            new Stage { Level = typeof(Level1), MainMenu = typeof(MainMenuLevel1), Button = typeof(ButtonLevel1), Answer = typeof(AnswerScript),
                Next = typeof(NextButoonLevel1), Exit = typeof(ExitButton), ExitMethod = "ExitButt", Movie = typeof(MovieImages1),
                AnswerName = "Answer", RootName = "UIManager", PanelIndex = 17 },
            new Stage { Level = typeof(Level2), MainMenu = typeof(MainMenu), Button = typeof(ButtonLevel2), Answer = typeof(AnswerLevel2),
                Next = typeof(NextButtonl2), Exit = typeof(ExitButtonLevel2), ExitMethod = "ExitLevels", Movie = typeof(MovieImages),
                AnswerName = "AnswerButton", RootName = "UI Root" },
            new Stage { Level = typeof(Level3), MainMenu = typeof(MainMenuLevel3), Button = typeof(ButtonLevel3), Answer = typeof(AnswerLevel3),
                Next = typeof(NextButtonLevel3), Exit = typeof(ExitButtonLevel3), ExitMethod = "ExitButt", Movie = typeof(MovieImage3),
                AnswerName = "ButtonAndAnswer", RootName = "UI Root" },
            new Stage { Level = typeof(Level4), MainMenu = typeof(MainMenuLevel4), Button = typeof(ButtonLevel4), Answer = typeof(AnswerLevel4),
                Next = typeof(NextButtonLevel4), Exit = typeof(ExitButtonLevel4), ExitMethod = "ExitButt", Movie = typeof(MovieImage4),
                AnswerName = "ButtonAndAnswer4", RootName = "UI Root" },
            new Stage { Level = typeof(Level5), MainMenu = typeof(MainMenuLevel5), Button = typeof(ButtonLevel5), Answer = typeof(AnswerLevel5),
                Next = typeof(NextButtonLevel5), Exit = typeof(ExitButtonLevel5), ExitMethod = "ExitButt2", Movie = typeof(MovieImage5),
                AnswerName = "ButtonAndAnswer5", RootName = "UI Root" },
        };
        for (int i = 0; i < stages.Length; i++)
        {
            // Each pass declares its own stage, so every lambda keeps its own. Reading stages[i]
            // inside the lambda would see i at 6 once the loop ended and throw when the scene
            // loads.
            Stage stage = stages[i];
            Engine.Register("Level" + (i + 1), () => StageScene(stage));
        }
    }

    static void HomePage()
    {
        Add<MyFB>(Obj("MyFB"));
        Set(Add<vGPGS_LoginScript>(Obj("PlayGames")), "DebugPlayServices", true);
        Add<AdMobManager>(Obj("AdMobManager"));
        Add<Purchaser>(Obj("Purchaser"));

        GameObject root = Obj("UI Root");
        Add<BackGroung>(Sprite("BackGroung", root, "background"));
        ExitDialogueAnim dialog = Add<ExitDialogueAnim>(Obj("ExitDialog", root));
        // The dialog rests above the screen (y 2) and slides down to y 0 and -0.2.
        Set(dialog, "diag", Sprite("Dialog", root, "exit_dialog", 0, 2), "yes", Sprite("Yes", root, "yes", -0.3f, 2),
            "no", Sprite("No", root, "no", 0.3f, 2), "rateit", Sprite("RateIt", root, "rate_it", 0, 2));
        // The black cover is built with its sprite disabled, so it draws nothing until a script
        // enables it.
        GameObject black = Sprite("BlackImage", root, "black");
        black.GetComponent<UISprite>().enabled = false;
        Add<HOmePAgeBlackImage>(black);
        Sprite("Sound", root, "sound_on");

        CallFBMethods fb = Add<CallFBMethods>(Obj("Buttons", root));
        // Each row holds the button object's name and the CallFBMethods method it calls, with
        // method names spelled as given, such as "Whatspp" and "ShowLeadeer".
        string[,] buttons =
        {
            { "Login", "Login" }, { "Logout", "Logout" }, { "Share", "Share" }, { "Invite", "Invite" }, { "WhatsApp", "Whatspp" },
            { "Messenger", "Messenger" }, { "Leaderboard", "ShowLeadeer" }, { "Buy100", "Buy100" }, { "Buy300", "Buy300" },
            { "Buy1000", "Buy1000" }, { "Buy2000", "Buy2000" }, { "Buy5000", "Buy5000" }, { "NoAds", "Noadd" },
        };
        // GetLength(0) is the row count, 13, so each row makes one button under the root.
        for (int i = 0; i < buttons.GetLength(0); i++) Button(buttons[i, 0], root, fb, buttons[i, 1]);

        GameObject coins = Label("TotalCoins", root);
        Set(Add<Total_cash>(coins), "total_cash", coins.GetComponent<UILabel>());
        GameObject shop = Obj("CoinShop", root);
        Purchasing purchasing = Add<Purchasing>(shop);
        Set(purchasing, "Fifty_P", Label("ShopFifty", shop), "Time_P", Label("ShopTime", shop), "Wheel_p", Label("ShopWheel", shop),
            "TotalChash", Label("ShopCoins", shop));
        Button("BuyFifty", shop, purchasing, "Fifty_Purchaese");
        Button("BuyTime", shop, purchasing, "TimeDoube_Purchase");
        Button("BuyWheel", shop, purchasing, "Wheel_Purchase");
        // The close button inside the shop and the open button on the root both get the shop panel
        // as their InnerPerchas field.
        Set(Button<InnerPerchaseOff>("ShopClose", shop, "OnInner"), "InnerPerchas", shop);
        // The shop is filled while active and then hidden. ShopOpen, on the root, stays findable,
        // but ShopClose and the buy buttons can't be clicked until the shop is shown.
        shop.SetActive(false);
        Set(Button<InnerPerchase>("ShopOpen", root, "OnInner"), "InnerPerchas", shop);
    }

    static void LevePage()
    {
        GameObject root = Obj("UI Root");
        // The button named after a scene holds the LevelN script that loads it.
        Type[] levels = { typeof(Level6), typeof(Level1), typeof(Level2), typeof(Level3), typeof(Level4), typeof(Level5) };
        // Six buttons, Level1 to Level6, stacked 0.2 apart downward. Button "Level1" carries the
        // Level6 script, matching scene "Level1" in Register.
        for (int i = 0; i < levels.Length; i++) Button("Level" + (i + 1), root, levels[i], "NewLevel", 0, -0.2f * i);
    }

    /// <summary>
    /// Builds one stage in this order: sound and fail objects, then the UI root with picture,
    /// answer buttons, counters and power-up buttons. Next come the hidden result panel with its
    /// shop and wheels, the wiring of references into the scripts, and last the answer key.
    /// </summary>
    static void StageScene(Stage s)
    {
        GameObject sound = Obj("SoundManager");
        // Six AudioSources, Sound0 to Sound5, each on its own child of SoundManager.
        for (int i = 0; i < 6; i++) Add<AudioSource>(Obj("Sound" + i, sound));
        GameObject fail = Obj("LevelFail");
        Label("LevelFailTitle", fail, "Score");
        Label("LevelFailScore", fail);

        GameObject root = Obj(s.RootName);
        GameObject frame = Obj("PictureFrame", root, 0, 0.5f);
        GameObject picture = Sprite("Picture", frame, "");
        frame.AddComponent(s.Movie);
        GameObject answer = Obj(s.AnswerName, root);
        Component answerScript = answer.AddComponent(s.Answer);
        // refs maps inspector field names to scene objects and is handed to Wire for each script
        // in scripts. The picture sits under three names, MovImag, MovieImag and MovieImage, so
        // any of those spellings gets it.
        Dictionary<string, GameObject> refs = new Dictionary<string, GameObject> { { "MovImag", picture }, { "MovieImag", picture }, { "MovieImage", picture } };
        List<Component> scripts = new List<Component>();
        for (int i = 1; i <= 4; i++)
        {
            // Answer buttons go 0.15 apart below the answer object, from Answer1 at -0.15 to
            // Answer4 at -0.6. Each label is added right after its button, since the key loop
            // below reads bt1's child 0 as its UILabel.
            Component button = Button("Answer" + i, answer, s.Button, "ButtonClick", 0, -0.15f * i);
            Label("Answer" + i + "Label", button.gameObject);
            refs["bt" + i] = button.gameObject;
            scripts.Add(button);
        }
        // The timer label starts at "10" and the score and both power-up counts at "0".
        refs["timers"] = Label("Timer", root, "10", 0.6f, 0.8f);
        refs["Totalsc"] = Label("Score", root, "0", -0.6f, 0.8f);
        refs["Currentlvl"] = Label("CurrentLevel", root, "", 0, 0.8f);
        refs["Fifty_print"] = Label("FiftyCount", root, "0", -0.4f, -0.8f);
        refs["Time_DPrint"] = Label("TimeCount", root, "0", 0, -0.8f);
        Component menu = root.AddComponent(s.MainMenu);
        scripts.Add(menu);
        // The skip button is stored under both Skips1 and Sk, so a script using either field name
        // gets it.
        refs["Skips1"] = refs["Sk"] = Button("Skip", root, (MonoBehaviour)menu, "Skips", 0.4f, -0.9f);
        refs["Fifty"] = Button("Fifty", root, (MonoBehaviour)menu, "FiftyFifty", -0.4f, -0.9f);
        refs["DoubleTimers"] = Button("ExtraTime", root, (MonoBehaviour)menu, "TimeDouble", 0, -0.9f);
        Button("Exit", root, s.Exit, s.ExitMethod, -0.8f, 0.9f);
        // The scripts find the result panel by its index under the root.
        for (int i = root.transform.childCount; i < s.PanelIndex; i++) Obj("Decor" + i, root);
        // The Decor fillers pad the root so ResultPanel lands at child index PanelIndex. With 11
        // children before the loop, PanelIndex 17 adds Decor11 to Decor16 and the panel becomes
        // child 17; PanelIndex 11 adds none.
        GameObject panel = Obj("ResultPanel", root);
        Component next = panel.AddComponent(s.Next);
        scripts.Add(next);
        refs["CLevelScore1"] = Label("RightScore", panel);
        refs["CLevelScore2"] = Label("RightTotal", panel);
        refs["FLevelScore1"] = Label("WrongScore", panel);
        refs["FLevelScore2"] = Label("WrongTotal", panel);
        GameObject next1 = Button("Next1", panel, (MonoBehaviour)next, "NextLevelButton1", -0.3f, -0.5f);
        GameObject next2 = Button("Next2", panel, (MonoBehaviour)next, "NextLevelButton2", 0.3f, -0.5f);
        ShopAndWheels(panel, next1, next2);
        // The panel is filled while active, then hidden, so its buttons stay out of
        // GameObject.Find until a script shows it.
        panel.SetActive(false);
        refs["LoadingPage"] = Sprite("LoadingPage", root, "loading");
        // Wire runs only once every entry is in refs, including LoadingPage, which is made after
        // the panel.
        foreach (Component c in scripts) Wire(c, refs);
        // Only the stage built on Level6 gets a help panel, and its Help button holds that panel
        // in its panel field.
        if (s.Level == typeof(Level6))
        {
            GameObject help = Sprite("HelpPanel", root, "help");
            Set(Button<HelpOnce>("Help", help), "panel", help);
        }

        // The answer key is inspector data in the real scenes; here it is the first title of each
        // question, read from the answer script itself.
        FieldInfo current = s.Level.GetField("currentlevel");
        // currentlevel is a public static field, read and written with a null target. Its value is
        // saved here and put back after the loop, so building the key leaves the stage at its
        // saved question.
        object saved = current.GetValue(null);
        string[] key = new string[s.Pictures];
        // For each question q from 1 to Pictures, the answer script's Update runs with
        // currentlevel at q. The first answer button's label text is then stored as key[q - 1], 25
        // entries for the Level6 stage and 80 for the rest.
        for (int q = 1; q <= s.Pictures; q++)
        {
            current.SetValue(null, q);
            Engine.Send(answerScript, "Update");
            key[q - 1] = refs["bt1"].transform.GetChild(0).GetComponent<UILabel>().text;
        }
        current.SetValue(null, saved);
        // The finished key goes into the answer script's str field.
        Set(answerScript, "str", key);
    }

    // The result panel's Gold shop, Gold wheel and coin wheel.
    static void ShopAndWheels(GameObject panel, GameObject next1, GameObject next2)
    {
        // The Gold shop is built before its buttons' fields are set. Shoperser and the close
        // button, MoveToSceen, each get the shop and both next buttons.
        Shoperser shoperser = Button<Shoperser>("Shop", panel, "Onclicl", -0.6f, -0.7f);
        GameObject shop = Obj("ShopPanel", panel);
        Purches purches = Add<Purches>(shop);
        Button("BuyFiftyGold", shop, purches, "OnclickFifty");
        Button("BuyTimeGold", shop, purches, "OnclickDouble");
        Button("BuyWheelGold", shop, purches, "OnclickWheel");
        Set(Button<MoveToSceen>("ShopClose", shop, "onclick"), "awe", shop, "NextButn1", next1, "NextButn2", next2);
        Set(shoperser, "dfg", shop, "NextButtonLock", next1, "NextButtonLock1", next2);

        GameObject goldWheel = Obj("GoldWheel", panel);
        GameObject wheel = Sprite("Wheel", goldWheel, "gold_wheel");
        // The wheel's TweenRotation is added disabled, so the wheel stays still until a script
        // enables it.
        Add<TweenRotation>(wheel).enabled = false;
        GameObject gold = Label("GoldCount", goldWheel);
        // CoinControl and CoinCollection get the same wheel and the same gold label.
        Set(Add<CoinControl>(goldWheel), "Rotat", wheel, "Lable", gold);
        Set(Add<CoinCollection>(goldWheel), "Rotat", wheel, "Lable", gold);
        Set(Button<RotationScript>("WheelSpin", goldWheel), "wheel", wheel);
        Set(Button<ForFinsih>("WheelCollect", goldWheel, "ABC"), "gm", wheel);
        Set(Button<CircleBack>("WheelBack", goldWheel), "avc", goldWheel);
        // The circle button is made before Purches is set, because Purches' Circle field takes the
        // circle button's object.
        CircleButton circle = Button<CircleButton>("Circle", panel, "Onclick", 0.6f, -0.7f);
        Set(circle, "twn", wheel, "NextClick", next2, "Circles", goldWheel, "gm", goldWheel);
        Set(purches, "LvlP", Label("FiftyGold", shop), "LvlD", Label("TimeGold", shop), "LvlW", Label("WheelGold", shop), "Circle", circle.gameObject);
        shop.SetActive(false);

        GameObject spinPanel = Obj("SpinPanel", panel);
        // The Spin button sits on the result panel, outside SpinPanel, so it stays findable while
        // SpinPanel is inactive. It holds SpinPanel, the Shop button, Next2 and the circle.
        Set(Button<OkButton>("Spin", panel, "GenrateWheel", 0, -0.7f), "OkButtons", spinPanel, "A_Shop", shoperser.gameObject,
            "A_Nextp", next2, "A_circle", circle.gameObject);
        GameObject coinWheel = Sprite("CoinWheel", spinPanel, "coin_wheel");
        // The coin wheel carries spin_rotation, and each segment below it gets a Collider2D. Six
        // segment names are amounts and TryAgain and NoLuck are not, so a prize read from a name
        // is not always a number.
        spin_rotation rotation = Add<spin_rotation>(coinWheel);
        // Segments are named by their prize, clockwise from the top.
        foreach (string prize in new[] { "10", "20", "TryAgain", "50", "100", "NoLuck", "200", "30" })
            Add<Collider2D>(Sprite(prize, coinWheel, "segment"));
        GameObject needle = Sprite("Needle", spinPanel, "needle", 0, 0.5f);
        Add<needle_collision>(needle);
        // NeedlePhysics gets the coin wheel's Transform, not its GameObject.
        Set(Add<NeedlePhysics>(needle), "wheel", coinWheel.transform);
        GameObject layer = Obj("WheelLayer", spinPanel);
        Add<SpriteRenderer>(layer);
        Add<LayerScript>(layer);
        spin_replay replay = Button<spin_replay>("SpinAgain", spinPanel, "Onclick", 0.5f, -0.5f);
        Set(replay, "countObj", Label("SpinCount", spinPanel, "0", 0.5f, -0.6f));
        Pulse(replay.gameObject);
        // Both the replay button and stop_spin get a pulse, and stop_spin calls StopSpin on the
        // wheel's spin_rotation.
        Pulse(Button("stop_spin", spinPanel, rotation, "StopSpin", 0, -0.5f));
        // SpinPanel is hidden only after all its buttons and labels are built.
        spinPanel.SetActive(false);
    }

    // A button that pulses (NGUI TweenScale, ping-pong) while its tween is enabled.
    static void Pulse(GameObject button)
    {
        TweenScale pulse = Add<TweenScale>(button);
        pulse.style = UITweener.Style.PingPong;
        pulse.to = new Vector3(1.1f, 1.1f, 1);
        // The pulse starts off, so nothing pulses until a script enables the tween.
        pulse.enabled = false;
    }
}

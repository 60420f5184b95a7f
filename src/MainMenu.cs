/*
 * Runs a question screen: a countdown timer driven from FixedUpdate, a ticking sound, the
 * fifty-fifty, extra-time and skip lifelines, and labels for score, question number and token
 * counts. The static flags work with ButtonLevel2 and NextButtonl2. te1 stops the countdown once
 * an answer is chosen, te2 makes the timeout fire once, and sc1 and sc2 record lifeline use on the
 * current question. Lifeline tokens are stored in PlayerPrefs and spent here, and ButtonLevel2
 * reads openFifty and openDouble to pick the reward.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    /// <summary>
    /// sc1 and sc2 mark that fifty-fifty or extra time was used on the current question; te1 is set
    /// when an answer is chosen.
    /// </summary>
    public static bool sc1, sc2, te1 = false;
    private int t;
    public GameObject timers;
    public GameObject Skips1;
    public GameObject DoubleTimers;
    public GameObject Currentlvl;
    public GameObject Totalsc;
    public GameObject Fifty;
    private UILabel Tim;
    private UILabel Currnt;
    private UILabel Total;
    public static bool openFifty;
    public static bool openDouble;

    public GameObject Fifty_print;
    public GameObject Time_DPrint;
    private UILabel fifty_print;
    private UILabel DTime_print;
    BoxCollider skp;
    BoxCollider dou;
    BoxCollider fifi;
    private UIButton skips1;
    private UIButton doubl;
    private UIButton Fift;
    private bool _Wait;

    public static float timer = 10;
    public static bool te2 = false;
    public GameObject bt1;
    public GameObject bt2;
    public GameObject bt3;
    public GameObject bt4;
    private UISprite B1;
    private UISprite B2;
    private UISprite B3;
    private UISprite B4;

    public GameObject MovImag;
    private UISprite Mov;

    public static bool fif;
    /// <summary>
    /// Exclusive upper bound passed to NextButtonl2.NewNum, so question numbers come from 2 to 80.
    /// </summary>
    private int xp = 81;
    private GameObject soundmanager;
    // Use this for initialization

    void Start()
    {
        
        DTime_print = Time_DPrint.GetComponent<UILabel>();
        fifty_print = Fifty_print.GetComponent<UILabel>();
        skp = Skips1.GetComponent<BoxCollider>();
        dou = DoubleTimers.GetComponent<BoxCollider>();
        fifi = Fifty.GetComponent<BoxCollider>();
        soundmanager = GameObject.Find("SoundManager");
        
        Tim = timers.GetComponent<UILabel>();
        Currnt = Currentlvl.GetComponent<UILabel>();
        Total = Totalsc.GetComponent<UILabel>();
        skips1 = Skips1.GetComponent<UIButton>();
        doubl = DoubleTimers.GetComponent<UIButton>();
        Fift = Fifty.GetComponent<UIButton>();
        B1 = bt1.GetComponent<UISprite>();
        B2 = bt2.GetComponent<UISprite>();
        B3 = bt3.GetComponent<UISprite>();
        B4 = bt4.GetComponent<UISprite>();
         Mov = MovImag.GetComponent<UISprite>();
    }
    // Update is called once per frame
    void Update()
    {
        // Labels are refreshed every frame from the static score, the counter and the saved token
        // counts.
        GameObject.Find("LevelFail").transform.GetChild(1).GetComponent<UILabel>().text = "" + ButtonLevel2.Score;
         Currnt.text = "" + Level2.next3;
        Total.text = "" + ButtonLevel2.Score;

        fifty_print.text = PlayerPrefs.GetInt("fiftyCollect").ToString();
        DTime_print.text = PlayerPrefs.GetInt("timeDouble").ToString();
    }
    void FixedUpdate()
    {
        RuningTime();
        if (!te1)
        {
            // _Wait keeps only one tick coroutine pending, giving one tick sound about every 0.9
            // seconds while time remains.
            if (timer > 0 && _Wait == false)
            {
                _Wait = true;
                StartCoroutine(xyz());
            }
        }
    }
        IEnumerator xyz()
    {
        yield return new WaitForSeconds(0.9f);
        if (PlayerPrefs.GetInt("s") == 0)
        {
                    soundmanager.transform.GetChild(1).GetComponent<AudioSource>().Play();
        }
        _Wait = false;
    }
    public void FiftyFifty()
    {
        // sc1 allows this lifeline once per question, and using it disables extra time for that
        // question.
        if (sc1 == false)
        {
            dou.enabled = false;
            // Darkens B1 and B2, then restores the correct one and darkens a partner, so two
            // buttons stay lit. If bt1 is correct, B1 and B4 remain; if bt2 is correct, B2 and B3
            // remain; otherwise B3 and B4 remain.
            B1.color = new Color(0, 0, 0, 1f);
            B2.color = new Color(0, 0, 0, 1f);
            if (bt1.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("AnswerButton").GetComponent<AnswerLevel2>().str[Level2.currentlevel - 1])
            {
                B1.color = new Color(1f, 1f, 1f, 1f);
                B3.color = new Color(0, 0, 0, 1f);
            }
            if (bt2.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("AnswerButton").GetComponent<AnswerLevel2>().str[Level2.currentlevel - 1])
            {
                B2.color = new Color(1f, 1f, 1f, 1f);
                B4.color = new Color(0, 0, 0, 1f);
            }
            sc1 = true;
            ExitButtonLevel2.btnoff = true;
            // The lifeline still works with no tokens left, but openFifty then stays false and
            // ButtonLevel2 awards 5 instead of 10.
            if (PlayerPrefs.GetInt("fiftyCollect") > 0)
            {
                PlayerPrefs.SetInt("fiftyCollect", PlayerPrefs.GetInt("fiftyCollect") - 1);
                openFifty = true;
            }
        }
    }

    public void TimeDouble()
    {

        if (sc2 == false)
        {
            fifi.enabled = false;
            // Adds ten seconds, so a question with 4 seconds left goes to 14.
            timer = timer + 10;
            sc2 = true;
            ExitButtonLevel2.btnoff = true;
            // Spends a stored token if one is left, once per question like the extra time.
            if (PlayerPrefs.GetInt("timeDouble") > 0)
            {
                PlayerPrefs.SetInt("timeDouble",PlayerPrefs.GetInt("timeDouble")-1);
                openDouble = true;
            }
        }
    }
    public void Skips()
    {
        print(""+ Level2.currentlevel);
        // Skipping draws a new question and advances the counter without changing Score. After
        // question 50 the pool is cleared and the level page loads.
        int num = NextButtonl2.NewNum(xp);
        Level2.currentlevel = num;
        Level2.next3 = Level2.next3 + 1;
        Mov.spriteName = "movie" + Level2.currentlevel;
        timer = 10;
        B1.color = new Color(1f, 1f, 1f, 1f);
        B2.color = new Color(1f, 1f, 1f, 1f);
        B3.color = new Color(1f, 1f, 1f, 1f);
        B4.color = new Color(1f, 1f, 1f, 1f);
        te2 = false;
        te1 = false;
        dou.enabled = true;
        fifi.enabled = true;
        if (Level2.next3 > 50)
        {
            NextButtonl2.num.Clear();
            SceneManager.LoadScene("LevePage");
        }
    }
    void RuningTime()
    {
        if (te1 == false)
        {
            if (timer > 0)
            {
                // Called from FixedUpdate, so Time.deltaTime here is the fixed step. The label
                // rounds to whole seconds, e.g. 9.6 shows as 10.
                timer -= Time.deltaTime;
                Tim.text = "" + timer.ToString("f0");
                print("hi" + Tim.text);
            }
            else if (te2 == false)
            {
                if (PlayerPrefs.GetInt("s") == 0)
                {
                    soundmanager.transform.GetChild(4).GetComponent<AudioSource>().Play();
                    soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
                }
                ButtonLevel2.isFalse = true;
                GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);
                te2 = true;
                // A timeout counts as a lost question: lifelines and exit are locked just as after
                // an answer.
                skp.enabled = false;
                dou.enabled = false;
                fifi.enabled = false;
                ExitButtonLevel2.btnoff = true;
                ButtonLevel2.flages = true;
            }
        }
    }
}

/*
 * Runs the level 5 question screen. FixedUpdate counts timer down from 10 seconds and plays a tick
 * roughly every 0.9 s until te1 stops it. When the timer reaches zero, the question is marked
 * failed, UI Root child 11 is shown and the lifelines are locked. FiftyFifty and TimeDouble are
 * the lifelines: each can be used once per question through sc1 and sc2, each disables the other,
 * and each spends a stored credit when one exists, which ButtonLevel5 rewards with a full 10
 * points. Skips draws a new question without scoring, and Update copies Score, next6 and the
 * credit counts into labels each frame.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuLevel5 : MonoBehaviour
{
    private int xs = 81;

    /// <summary>
    /// Mark the fifty and double-time lifelines as used on the current question; NextButtonLevel5
    /// clears them.
    /// </summary>
    public static bool sc1, sc2;
    /// <summary>
    /// Static so NextButtonLevel5, Level5 and Skips can reset it to 10 for each question.
    /// </summary>
    public static float timer = 10f;
    private int t;
    public GameObject timers, Skips1, DoubleTimers, Currentlvl, Totalsc, Fifty;
    private UILabel Tim, Currnt, Total;
    private UIButton skips1, doubl, Fift;
    /// <summary>
    /// te1 stops the countdown once an answer is chosen; te2 makes the timeout run only once per
    /// question.
    /// </summary>
    public static bool te1 = false, te2 = false;

    public GameObject bt1, bt2, bt3, bt4;
    private UISprite B1, B2, B3, B4;

    //boolean
    private bool _Wait;

    //sound
    private GameObject soundmanager;

    //boolean pass for score
    public static bool openFifty = false, openDouble = false;


    //printing of the fifty and time double.
    public GameObject Fifty_print, Time_DPrint;
    private UILabel fifty_print, DTime_print;

    //movie print
    public GameObject MovImag;
    private UISprite Mov;

    public static bool fif = false;
    private BoxCollider Skp, Dou, Fifi;
    void Start()
    {
        DTime_print = Time_DPrint.GetComponent<UILabel>();
        fifty_print = Fifty_print.GetComponent<UILabel>();

        soundmanager = GameObject.Find("SoundManager");

        Skp = Skips1.GetComponent<BoxCollider>();
        Fifi = Fifty.GetComponent<BoxCollider>();
        Dou = DoubleTimers.GetComponent<BoxCollider>();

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

        GameObject.Find("LevelFail").transform.GetChild(1).GetComponent<UILabel>().text = "" + ButtonLevel5.Score;
        Currnt.text = "CurrentLevel" + Level5.next6;
        Total.text = "" + ButtonLevel5.Score;

        fifty_print.text = PlayerPrefs.GetInt("fiftyCollect").ToString();
        DTime_print.text = PlayerPrefs.GetInt("timeDouble").ToString();
    }
    void FixedUpdate()
    {
        // Time.deltaTime inside FixedUpdate returns the fixed step, so timer still drops by one
        // per second.
        RuningTime();
        // _Wait allows only one tick coroutine at a time, so the sound plays at most once per 0.9
        // s.
        if (!te1 && timer > 0f && !_Wait)
        {
            _Wait = true;
            StartCoroutine(xyz());
        }
    }
    IEnumerator xyz()
    {
        yield return new WaitForSeconds(0.9f);
        if (PlayerPrefs.GetInt("s") == 0)
            soundmanager.transform.GetChild(1).GetComponent<AudioSource>().Play();
        _Wait = false;
    }
    public void FiftyFifty()
    {
        if (!sc1)
        {
            Dou.enabled = false;
            B1.color = Color.black;
            B2.color = Color.black;
            // B1 and B2 are blacked out first, then the one holding the answer is restored and its
            // partner darkened. Example: answer on B2 leaves B2 and B3 visible. Answer on B1
            // leaves B1 and B4. Answer on B3 or B4 leaves those two.
            if (B1.gameObject.transform.GetChild(0).GetComponent<UILabel>().text ==
            GameObject.Find("ButtonAndAnswer5").GetComponent<AnswerLevel5>().str[Level5.currentlevel - 1])
            {
                B1.color = Color.white;
                B3.color = Color.black;
            }
            if (B2.gameObject.transform.GetChild(0).GetComponent<UILabel>().text ==
            GameObject.Find("ButtonAndAnswer5").GetComponent<AnswerLevel5>().str[Level5.currentlevel - 1])
            {
                B2.color = Color.white;
                B4.color = Color.black;
            }
            sc1 = true;
            ExitButtonLevel5.btnoff = true;
            // The lifeline works even with no credit left, but only a spent credit sets openFifty
            // and so earns full points.
            if (PlayerPrefs.GetInt("fiftyCollect") > 0)
            {
                PlayerPrefs.SetInt("fiftyCollect", PlayerPrefs.GetInt("fiftyCollect") - 1);
                openFifty = true;
            }
        }
    }

    public void TimeDouble()
    {

        if (!sc2)
        {
            Fifi.enabled = false;
            // Adds 10 s to what remains, so 4 s left becomes 14 s.
            timer += 10f;
            sc2 = true;
            ExitButtonLevel5.btnoff = true;
            if (PlayerPrefs.GetInt("timeDouble") > 0)
            {
                PlayerPrefs.SetInt("timeDouble", PlayerPrefs.GetInt("timeDouble") - 1);
                openDouble = true;
            }
        }
    }
    public void Skips()
    {
        // Skipping advances next6 and the question but leaves Score and the stored best unchanged.
        int newNum = NextButtonLevel5.NewNumFive(xs);
        Level5.next6++;
        Level5.currentlevel = newNum;
        Mov.spriteName = "movie" + Level5.currentlevel;
        timer = 10f;
        B1.color = Color.white;
        B2.color = Color.white;
        B3.color = Color.white;
        B4.color = Color.white;
        Dou.enabled = true;
        Fifi.enabled = true;
        te2 = false;
        te1 = false;
        // After the 50th question the drawn-number history is cleared so the next run can reuse
        // question numbers.
        if (Level5.next6 > 50)
        {
            NextButtonLevel5.numFive.Clear();
            SceneManager.LoadScene("LevePage");
        }
    }
    void RuningTime()
    {
        if (!te1)
        {
            if (timer > 0)
            {
                timer -= Time.deltaTime;
                Tim.text = "" + timer.ToString("f0");
                print("hi" + Tim.text);
            }
            else
            {
                // te2 keeps this block to one run per question, because RuningTime is still called
                // every step while timer is at or below zero.
                if (!te2)
                {
                    
                    ButtonLevel5.isFalse = true;
                    GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);
         
                    te2 = true;
                    ExitButtonLevel5.btnoff = true;
                    Skp.enabled = false;
                    Fifi.enabled = false;
                    Dou.enabled = false;
                    ButtonLevel5.flages = true;
                    if (PlayerPrefs.GetInt("s") == 0)
                    {

                        soundmanager.transform.GetChild(4).GetComponent<AudioSource>().Play();
                        soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
                    }
                }
            }
        }
    }
}

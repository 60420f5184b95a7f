/*
 * Drives the question screen. FixedUpdate counts the shared static timer down and treats reaching
 * zero as a wrong answer, while Update mirrors stored lifeline charges, the question number and
 * Score into labels. FiftyFifty, TimeDouble and Skips are button handlers; sc1 and sc2 guard the
 * two lifelines, and NextButoonLevel1 resets them. te1, set on answering, freezes the clock, and
 * te2 makes the time-out branch run once.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;


public class MainMenuLevel1 : MonoBehaviour {
    int t;
    public GameObject timers, Skips1, DoubleTimers, Currentlvl, Totalsc, Fifty;
    UILabel Tim , Currnt, Total;
    BoxCollider skp, dou, fifi;
    UIButton skips1, doubl, Fift;
    /// <summary>
    /// sc1 marks fifty-fifty and sc2 extra time as already used on the current question.
    /// </summary>
    public static bool sc1 = false, sc2 = false;
    public static bool te1 = false, te2 = false;
    /// <summary>
    /// Seconds left for the current question; static so Level1 and NextButoonLevel1 can reset it to
    /// 10.
    /// </summary>
    public static float timer = 10;
    public GameObject Fifty_print, Time_DPrint;
    UILabel fifty_print, DTime_print;

    /// <summary>
    /// Upper bound passed to NextButoonLevel1.NewNumber, which then draws from 1 to 80 but never
    /// returns 1.
    /// </summary>
    int r = 81;

    public GameObject bt1, bt2, bt3, bt4;
    UISprite B1, B2, B3, B4;

    public GameObject MovImag;
    UISprite Mov;
    /// <summary>
    /// Set only when a lifeline spent a stored charge; ButtonLevel1 reads and clears them when
    /// scoring.
    /// </summary>
    public static bool openFifty = false, openDouble = false;
    public static bool fif;
    /// <summary>
    /// True while a tick-sound coroutine is pending, so at most one runs at a time.
    /// </summary>
    bool _Wait = false;

  
    GameObject soundmanager;
    // Use this for initialization
    void Start () {


        DTime_print = Time_DPrint.GetComponent<UILabel>();
        fifty_print = Fifty_print.GetComponent<UILabel>();


        skp = Skips1.GetComponent<BoxCollider>();
        dou = DoubleTimers.GetComponent<BoxCollider>();
        fifi = Fifty.GetComponent<BoxCollider>();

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
   
        soundmanager = GameObject.Find("SoundManager");

    }
	
	// Update is called once per frame
	void Update () {

        fifty_print.text = PlayerPrefs.GetInt("fiftyCollect").ToString();
        DTime_print.text = PlayerPrefs.GetInt("timeDouble").ToString();
        Currnt.text = "CurrentLevel-" + Level1.next2;     
        Total.text ="" + ButtonLevel1.Score;
        GameObject.Find("LevelFail").transform.GetChild(1).GetComponent<UILabel>().text = "" + ButtonLevel1.Score;

    }
    void FixedUpdate()
    {
       
            RuningTime();



            // Gives a tick about every 0.9 s while the clock runs, because the flag blocks new
            // coroutines until the current one ends.
            if (!te1 && timer > 0 && !_Wait)
            {
                _Wait = true;

                StartCoroutine(xyz());

            }
      
       
        

    }
    IEnumerator xyz()
    {

        yield return new WaitForSeconds(.9f);
        if (PlayerPrefs.GetInt("s") == 0)
        {
                soundmanager.transform.GetChild(1).GetComponent<AudioSource>().Play();
        }
        _Wait = false;

 
    }
    public void FiftyFifty()
    {
        
         if (!sc1)
         {
            
            // Extra time is locked once fifty-fifty is used, and TimeDouble locks fifty-fifty
            // likewise.
            dou.enabled = false;
            B1.color = Color.black;
            B2.color = Color.black;
        
            // With the answer on bt1, B1 is whitened and B3 blackened, leaving bt1 and bt4. With
            // it on bt2, bt2 and bt3 remain. With it on bt3 or bt4, neither check matches and
            // those two stay.
            if (bt1.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("Answer").GetComponent<AnswerScript>().str[Level1.currentlevel -1])
            {
                B1.color = Color.white;
                B3.color = Color.black;

            }
            if (bt2.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("Answer").GetComponent<AnswerScript>().str[Level1.currentlevel - 1])
            {
                B2.color = Color.white;
                B4.color = Color.black;

            }

            sc1 = true;

            // The lifeline takes effect even with no stored charge; only spending a charge sets
            // openFifty.
            if (PlayerPrefs.GetInt("fiftyCollect") > 0)
            {
                PlayerPrefs.SetInt("fiftyCollect", PlayerPrefs.GetInt("fiftyCollect") - 1);
               

                openFifty = true;
            }       
         }
        ExitButton.btnoff = true;
        
        



    }
    public void TimeDouble()
    {
        
        if (!sc2)
        {
           
            fifi.enabled = false;

            // Adds ten seconds to what remains, e.g. 4.3 becomes 14.3.
            timer = timer + 10;
            sc2 = true;
            
            ExitButton.btnoff = true;



            // As with fifty-fifty, the extra time applies regardless, and openDouble records that
            // a charge was spent.
            if (PlayerPrefs.GetInt("timeDouble") > 0)
            {
                PlayerPrefs.SetInt("timeDouble", PlayerPrefs.GetInt("timeDouble") - 1);

                openDouble = true;
            }
        }


    }

    public void Skips()
    {
        // Skipping re-enables both lifelines and moves to a fresh question without scoring it, yet
        // it still counts towards the 50.
        dou.enabled = true;
        fifi.enabled = true;

        print("" + Level1.currentlevel);
        int a = NextButoonLevel1.NewNumber(r);
        print("Random" + a);
        Level1.currentlevel = a;
       
        Level1.next2++;


        Mov.spriteName = "movie" + Level1.currentlevel;


        timer = 10;
        te2 = false;
        te1 = false;
        B1.color = Color.white;
        B2.color = Color.white;
        B3.color = Color.white;
        B4.color = Color.white;

        // After the 50th question the used-question list is emptied so a new run can draw every
        // number again.
        if (Level1.next2 > 50)
        {
            NextButoonLevel1.numbers.Clear();

            SceneManager.LoadScene("LevePage");
        }

    }


    /// <summary>
    /// Called from FixedUpdate, where Time.deltaTime is the fixed step, so the clock still drains
    /// at real-time speed.
    /// </summary>
    void  RuningTime()
        
    {

        if (!te1)
        {
            if (timer > 0)
            {
                timer -= Time.deltaTime;
                print("jfhdsjhsdgjs  " + timer);
                // f0 rounds for display, so 9.6 seconds shows as 10.
                Tim.text = "" + timer.ToString("f0");

            }
            else if (!te2)
            {
                if (PlayerPrefs.GetInt("s") == 0)
                {
                    soundmanager.transform.GetChild(4).GetComponent<AudioSource>().Play();
                    soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
                }
               
              
                 

               
                // A time-out is handled like a wrong answer: it sets the same flag and panel as
                // Anim2 but shows no interstitial, and te2 stops it repeating on later steps.
                ButtonLevel1.isFalse = true;
                te2 = true;
                GameObject.Find("UIManager").transform.GetChild(17).gameObject.SetActive(true);

                ButtonLevel1.flages = true;

                skp.enabled = false;
                dou.enabled = false;
                fifi.enabled = false;
                ExitButton.btnoff = true;

                ButtonLevel1.flages = true;

            }
        }
    }
    
}

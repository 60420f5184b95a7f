/*
 * Handles one answer button of a timed quiz question. A click freezes the countdown kept by
 * MainMenuLevel1, locks the lifeline buttons and starts two coroutines. Run waits two seconds,
 * compares this button's label with the expected answer, then colours the button and updates
 * Score. Anim1 or Anim2 then opens the result panel that NextButoonLevel1 later hides.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;


public class ButtonLevel1 : MonoBehaviour {

  
    /// <summary>
    /// Running total for the whole 50-question run; static, so Level1 and NextButoonLevel1 can read
    /// or reset it.
    /// </summary>
    public static int Score = 0;
    public GameObject MovieImag;
    UISprite MImages;
    public GameObject LoadingPage;
    UISprite load;
    public static bool flages = false;
    public GameObject CLevelScore1, FLevelScore1, CLevelScore2, FLevelScore2;
    UILabel clevSc1, flevSc1, clevSc2, flevSc2;
   
    /// <summary>
    /// isTrue marks a correct-result panel and isFalse a wrong or timed-out one; NextButoonLevel1
    /// clears each.
    /// </summary>
    public static bool isTrue = false, isFalse = false;
    public GameObject Sk, DoubleTimers, Fifty;
    GameObject soundmanager;
    BoxCollider skp, dou, fifi;


    // Use this for initialization
    void Start () {
        
        skp = Sk.GetComponent<BoxCollider>();
        dou = DoubleTimers.GetComponent<BoxCollider>();
        fifi = Fifty.GetComponent<BoxCollider>();


        clevSc1 = CLevelScore1.GetComponent<UILabel>();
        flevSc1 = FLevelScore1.GetComponent<UILabel>();
        clevSc2 = CLevelScore2.GetComponent<UILabel>();
        flevSc2 = FLevelScore2.GetComponent<UILabel>();
        MImages = MovieImag.GetComponent<UISprite>();

        LoadingPage.SetActive(false);
        soundmanager = GameObject.Find("SoundManager");

    }
	
	// Update is called once per frame
	void Update () {

        // Reassigned every frame, so the picture follows Level1.currentlevel as soon as another
        // script changes it.
        MImages.spriteName = "movie" + Level1.currentlevel;

    }

    /// <summary>
    /// Shows the loading page from 0.1 s to 2.1 s after the click, covering Run's two-second wait.
    /// </summary>
    IEnumerator Times()
    {
        yield return new WaitForSeconds(.1f);
        LoadingPage.SetActive(true);
        yield return new WaitForSeconds(2);
        LoadingPage.SetActive(false);

    }

    /// <summary>
    /// Runs 0.5 s after Run decides, so the result panel appears about 2.5 s after the click.
    /// </summary>
    IEnumerator Anim1()
    {
        yield return new WaitForSeconds(.5f);
        isTrue = true;
        // next2 counts questions from 1, so the interstitial shows only on even questions, e.g.
        // the 2nd and 4th.
        if (Level1.next2 % 2 == 0)
        { 
            AdMobManager._AdMobInstance.showInterstitial();
        }
        GameObject.Find("UIManager").transform.GetChild(17).gameObject.SetActive(true);
        // A stored 0 under "s" means sound is on; every sound in these scripts uses the same
        // check.
        if (PlayerPrefs.GetInt("s") == 0)
        {
            soundmanager.transform.GetChild(2).GetComponent<AudioSource>().Play();
        }    
      
    }
    IEnumerator Anim2()
    {

        yield return new WaitForSeconds(.5f);
        isFalse = true;
        if (Level1.next2 % 2 == 0)
        {
            AdMobManager._AdMobInstance.showInterstitial();
        }
        GameObject.Find("UIManager").transform.GetChild(17).gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("s") == 0)
        {
            soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
        }
        print("Anim2");
    }


    IEnumerator Run()
    {
        yield return new WaitForSeconds(2);
        // The expected answers are indexed from zero while currentlevel starts at 1, hence the
        // minus one.
        if (this.gameObject.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("Answer").GetComponent<AnswerScript>().str[Level1.currentlevel-1])
        {
            GetComponent<UISprite>().color = Color.green;
            StartCoroutine(Anim1());
           
            // When a lifeline was used, a spent stored charge (its open flag) still earns 10,
            // otherwise only 5; e.g. Score 40 becomes 45.
            if (MainMenuLevel1.sc2 || MainMenuLevel1.sc1)
            {

                if (MainMenuLevel1.openFifty)
                {
                    MainMenuLevel1. openFifty = false;
                    Score += 10;
                    clevSc1.text = " 10";
                    clevSc2.text = "" + Score;

                }
                else if (MainMenuLevel1. openDouble)
                {
                    MainMenuLevel1.openDouble = false;
                    Score += 10;
                    clevSc1.text = " 10";
                    clevSc2.text = "" + Score;
                }
                else
                {
                    Score += 5;
                    clevSc1.text = " 5";
                    clevSc2.text = "" + Score;
                }
            }
            else
            {
                Score += 10;
                clevSc1.text = "10";
                clevSc2.text = "" + Score;
            }
            // Reaching 300 points raises the saved Level to 3 and never lowers a higher value.
            if (Score >= 300 && PlayerPrefs.GetInt("Level") <= 2)
            {
                PlayerPrefs.SetInt("Level", 3);
            }


        }
        else
        {
            // A wrong answer earns nothing, and both open flags are cleared so a spent charge does
            // not carry over.
            GetComponent<UISprite>().color = Color.red;
            StartCoroutine(Anim2());
            flevSc1.text = "0";
            flevSc2.text = "" + Score;
            MainMenuLevel1.openFifty = false;
            MainMenuLevel1.openDouble = false;

           
        }
        
        

    }
   

    public void ButtonClick()
    {

        // te1 stops MainMenuLevel1's countdown so the click cannot also be scored as a time-out.
        flages = true;
        MainMenuLevel1.te1 = true;
        StartCoroutine(Run());
        StartCoroutine(Times());
      
        skp.enabled = false;
        dou.enabled = false;
        fifi.enabled = false;
         ExitButton.btnoff = true;


    }

}

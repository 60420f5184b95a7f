/*
 * Handles a tap on an answer button. It locks the lifeline and exit buttons, waits two seconds,
 * then checks the button's label against the stored answer for the current question. A right
 * answer turns the button green and adds to the static Score; a wrong one turns it red and clears
 * the MainMenu lifeline flags. Either way a result panel and a sound follow half a second later.
 * MainMenu, ExitButtonLevel2 and NextButtonl2 read these statics, and NextButtonl2 resets them for
 * the next question.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.Advertisements;
using System.Collections.Generic;
using UnityEngine.UI;

public class ButtonLevel2 : MonoBehaviour
{
    /// <summary>
    /// Running total for the whole round of questions. It is static, so it survives scene loads,
    /// and Level2.NewLevel zeroes it.
    /// </summary>
    public static int Score = 0;
    public GameObject MovieImag;
    private UISprite MImages;
    public GameObject LoadingPage;
    private UISprite load;
    public static bool flages;

    public GameObject CLevelScore1;
    public GameObject FLevelScore1;
    public GameObject CLevelScore2;
    public GameObject FLevelScore2;
    private UILabel clevSc1;
    private UILabel flevSc1;
    private UILabel clevSc2;
    private UILabel flevSc2;
    private GameObject soundmanager;

    public static bool isTrue = false;
    public static bool isFalse = false;
    public GameObject Sk;
    public GameObject DoubleTimers;
    public GameObject Fifty;
    BoxCollider skp;
    BoxCollider dou;
    BoxCollider fifi;



    // Use this for initialization
    void Start()
    {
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
    void Update()
    {
        // Set again every frame, so the picture follows Level2.currentlevel as soon as another
        // class changes it.
        MImages.spriteName = "Movie" + Level2.currentlevel;
    }
    IEnumerator Times()
    {
        yield return new WaitForSeconds(0.1f);
        LoadingPage.SetActive(true);
        yield return new WaitForSeconds(2);
        LoadingPage.SetActive(false);
    }
    IEnumerator Anim1()
    {
        yield return new WaitForSeconds(0.5f);
        isTrue = true;
        // next3 counts the questions shown, so an interstitial appears on every second question,
        // e.g. questions 2, 4 and 6.
        if (Level2.next3 % 2 == 0)
        {
           AdMobManager._AdMobInstance.showInterstitial();
        }
        // Child 11 of UI Root is the panel that NextButtonl2 hides again before the next question.
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("s") == 0)
            soundmanager.transform.GetChild(2).GetComponent<AudioSource>().Play();
    }
    IEnumerator Anim2()
    {
        yield return new WaitForSeconds(0.5f);
        isFalse = true;
        if (Level2.next3 % 2 == 0)
        {
            AdMobManager._AdMobInstance.showInterstitial();
        }
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);
        if (PlayerPrefs.GetInt("s") == 0)
            soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
        print("Anim2");
    }
    IEnumerator Run()
    {
        yield return new WaitForSeconds(2);
        {
            // str is indexed from zero while currentlevel starts at 1, hence the minus one.
            if (gameObject.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("AnswerButton").GetComponent<AnswerLevel2>().str[Level2.currentlevel - 1])
            {
                GetComponent<UISprite>().color = Color.green;
                StartCoroutine(Anim1());
                // If a lifeline was used on this question, the answer earns 10 only when a stored
                // token was spent, otherwise 5. Without a lifeline it earns 10. Example:
                // fifty-fifty used with no tokens left takes Score from 40 to 45.
                if (MainMenu.sc2 || MainMenu.sc1)
                {
                    if (MainMenu.openFifty)
                    {
                        MainMenu.openFifty = false;
                        Score = Score + 10;
                        clevSc1.text = "10";
                        clevSc2.text = "" + Score;
                    }
                    else if (MainMenu.openDouble)
                    {
                        MainMenu.openDouble = false;
                        Score = Score + 10;
                        clevSc1.text = " 10";
                        clevSc2.text = "" + Score;
                    }
                    else
                    {
                        Score = Score + 5;
                        clevSc1.text = "5";
                        clevSc2.text = "" + Score;
                    }
                }
                else
                {
                    Score = Score + 10;
                    clevSc1.text = "10";
                    clevSc2.text = "" + Score;
                }
                // Reaching 350 unlocks level 4 in the saved progress, but a saved level above 3 is
                // left as it is.
                if (Score >= 350)
                {
                    if (PlayerPrefs.GetInt("Level") <= 3)
                    {
                        PlayerPrefs.SetInt("Level", 4);
                    }
                }
            }
            else
            {
                GetComponent<UISprite>().color = Color.red;
                StartCoroutine(Anim2());
                flevSc1.text = "0";
                flevSc2.text = "" + Score;
                // A wrong answer clears any lifeline use on this question, so it does not carry
                // over to the next one.
                MainMenu.openFifty = false;
                MainMenu.openDouble = false;
                MainMenu.sc2 = false;
                MainMenu.sc1 = false;
            }

        }
        MainMenu.sc2 = false;
        MainMenu.sc1 = false;
    }
    public void ButtonClick()
    {

        flages = true;
        MainMenu.te1 = true;
        StartCoroutine(Run());
        StartCoroutine(Times());
        // Disabling the lifeline colliders and setting btnoff block lifelines and exiting while
        // the answer is pending; NextButtonl2 turns them back on.
        skp.enabled = false;
        dou.enabled = false;
        fifi.enabled = false;
        ExitButtonLevel2.btnoff = true;
    }
}

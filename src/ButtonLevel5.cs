/*
 * Handles a tap on one answer button of the level 5 quiz. ButtonClick stops the question timer
 * through MainMenuLevel5.te1 and locks the skip, fifty, double-time and exit buttons. It then
 * starts Run, which after two seconds compares this button's label with
 * AnswerLevel5.str[currentlevel - 1]. A match turns the button green and adds 5 or 10 to the
 * static Score, while a miss turns it red and clears the lifeline flags. Half a second later Anim1
 * or Anim2 raises isTrue or isFalse and shows UI Root child 11, which NextButtonLevel5 hides
 * again.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonLevel5 : MonoBehaviour
{
    /// <summary>
    /// Set true once the question is answered or times out; NextButtonLevel5 and ExitButtonLevel5
    /// set it back to false.
    /// </summary>
    public static bool flages = false;
    public GameObject Skips1, DoubleTimers, Fifty;
    private BoxCollider Skp, Dou, Fifi;

    private GameObject soundmanager;

    public GameObject MovieImag;
    private UISprite MImages;

    //loading screen
    public GameObject LoadingPage;
    private UISprite load;


    public GameObject CLevelScore1, FLevelScore1;
    public GameObject CLevelScore2, FLevelScore2;
    private UILabel clevSc1, flevSc1;
    private UILabel clevSc2, flevSc2;

    /// <summary>
    /// Static, so it survives scene loads and is read by MainMenuLevel5, NextButtonLevel5 and
    /// ExitButtonLevel5; Level5.NewLevel resets it only when next6 reaches 51.
    /// </summary>
    public static int Score = 0;

    public static bool isTrue = false;
    public static bool isFalse = false;

    void Start()
    {
        Skp = Skips1.GetComponent<BoxCollider>();
        Fifi = Fifty.GetComponent<BoxCollider>();
        Dou = DoubleTimers.GetComponent<BoxCollider>();
        clevSc1 = CLevelScore1.GetComponent<UILabel>();
        flevSc1 = FLevelScore1.GetComponent<UILabel>();
        clevSc2 = CLevelScore2.GetComponent<UILabel>();
        flevSc2 = FLevelScore2.GetComponent<UILabel>();
        MImages = MovieImag.GetComponent<UISprite>();

        //loading
        LoadingPage.SetActive(false);

        soundmanager = GameObject.Find("SoundManager");
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame because Skips and NextButtonLevel5 change currentlevel while this
        // object stays loaded.
        MImages.spriteName = "Movie" + Level5.currentlevel;
    }
    /// <summary>
    /// Shows the loading page from 0.1 s to 2.1 s after the click, so it covers Run's two-second
    /// wait.
    /// </summary>
    IEnumerator Times()
    {
        yield return new WaitForSeconds(0.1f);
        LoadingPage.SetActive(true);
        yield return new WaitForSeconds(2f);
        LoadingPage.SetActive(false);
    }
    IEnumerator Anim1()
    {

        yield return new WaitForSeconds(0.5f);
        isTrue = true;
        // An interstitial appears only on even question counts: next6 = 4 shows one and next6 = 5
        // does not.
        if (Level5.next6 % 2 == 0)
        {
            AdMobManager._AdMobInstance.showInterstitial();
        }
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);

        if (PlayerPrefs.GetInt("s") == 0)
            soundmanager.transform.GetChild(2).GetComponent<AudioSource>().Play();
    }
    IEnumerator Anim2()
    {
        yield return new WaitForSeconds(0.5f);
        isFalse = true;
        if (Level5.next6 % 2 == 0)
        {
            AdMobManager._AdMobInstance.showInterstitial();
        }
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);

        if (PlayerPrefs.GetInt("s") == 0)
            soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
    }
    IEnumerator Run()
    {
        yield return new WaitForSeconds(2f);

        
        if (gameObject.transform.GetChild(0).GetComponent<UILabel>().text ==
            GameObject.Find("ButtonAndAnswer5").GetComponent<AnswerLevel5>().str[Level5.currentlevel-1])
        {
            
            GetComponent<UISprite>().color = Color.green;
            StartCoroutine(Anim1());
            // A lifeline was used on this question. The full 10 is paid only when it spent a
            // stored credit (openFifty or openDouble), otherwise 5. The flag is cleared so the
            // next question starts without it.
            if (MainMenuLevel5.sc2 || MainMenuLevel5.sc1)
            {
                
                if (MainMenuLevel5.openFifty)
                {
                    MainMenuLevel5.openFifty = false;
                   

                    Score += 10;
                    clevSc1.text = " 10";
                    clevSc2.text = "" + Score;
                }
                else if (MainMenuLevel5.openDouble)
                {
                    MainMenuLevel5.openDouble = false;
                    Score += 10;
                    clevSc1.text = "10";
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
            // Example: Score 440 plus a plain 10 gives 450, which loads LevePage when the saved
            // Level is 5 or less.
            if (Score >= 450&&PlayerPrefs.GetInt("Level")<=5)
            {
               
                SceneManager.LoadScene("LevePage");
                     }
        }
        else
        {
            GetComponent<UISprite>().color = Color.red;
            StartCoroutine(Anim2());
            flevSc1.text = "0";
            flevSc2.text = "" + Score;
            MainMenuLevel5.openFifty = false;
            MainMenuLevel5.openDouble = false;
        
      }
        
    }
    public void ButtonClick()
    {
        flages = true;
        // Setting te1 halts RuningTime's countdown, so the timeout path cannot also fire while Run
        // waits.
        MainMenuLevel5.te1 = true;
        StartCoroutine(Run());
        StartCoroutine(Times());
        Skp.enabled = false;
        Fifi.enabled = false;
        Dou.enabled = false;
        ExitButtonLevel5.btnoff = true;
    }

}

/*
 * Moves the level 5 quiz to the next question after a result is shown. NextLevelButton1 clears
 * isFalse and NextLevelButton2 clears isTrue; apart from that they do the same work. They draw a
 * new question number, advance next6, reset the lifeline, timer and lock flags, restore button
 * colours and colliders, and hide UI Root child 11. They also save Score as "SixScore" when it
 * beats the stored best and submit the six-level total. After question 50 they clear the history
 * and load LevePage.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
public class NextButtonLevel5 : MonoBehaviour
{
    /// <summary>
    /// Numbers already drawn this run. It is static so Skips in MainMenuLevel5 shares it, and it is
    /// cleared only after question 50.
    /// </summary>
    public static List<int> numFive = new List<int>();
    /// <summary>
    /// Exclusive upper bound passed to Random.Range, so draws fall between 1 and 80.
    /// </summary>
    private int xs = 81;

    public GameObject Skips1, DoubleTimers, Fifty;
    private BoxCollider Skp, Dou, Fifi;

    //color change
    public GameObject bt1, bt2, bt3, bt4;
    private UISprite BT1, BT2, BT3, BT4;


    //mov
    public GameObject MovieImage;

    void Start()
    {
        Skp = Skips1.GetComponent<BoxCollider>();
        Fifi = Fifty.GetComponent<BoxCollider>();
        Dou = DoubleTimers.GetComponent<BoxCollider>();

        BT1 = bt1.GetComponent<UISprite>();
        BT2 = bt2.GetComponent<UISprite>();
        BT3 = bt3.GetComponent<UISprite>();
        BT4 = bt4.GetComponent<UISprite>();
       
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void NextLevelButton1()
    {
        int newNum = NewNumFive(xs);
        MovieImage.GetComponent<UISprite>().spriteName = "Movie" + Level5.currentlevel;
        Level5.currentlevel = newNum;
        Level5.next6++;
        MainMenuLevel5.sc1 = false;
        MainMenuLevel5.sc2 = false;
        ButtonLevel5.isFalse = false;
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(false);

        BT1.color = Color.white;
        BT2.color = Color.white;
        BT3.color = Color.white;
        BT4.color = Color.white;

        MainMenuLevel5.timer = 10f;
        MainMenuLevel5.te2 = false;
        MainMenuLevel5.te1 = false;
        ButtonLevel5.flages = false;
        ExitButtonLevel5.btnoff = false;
        Skp.enabled = true;
        Fifi.enabled = true;
        Dou.enabled = true;
        if (PlayerPrefs.GetInt("SixScore") < ButtonLevel5.Score)
        {
            PlayerPrefs.SetInt("SixScore", ButtonLevel5.Score);

            int totalScore = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") +
                PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore") + PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");

            // Sum of the six per-level best scores, sent only when this level's best has just
            // improved.
            _GoogleService.SubmitScore(totalScore, "LEADERBOARD_ID");

        }
        if (Level5.next6 > 50) { numFive.Clear(); SceneManager.LoadScene("LevePage"); }

    }

    public void NextLevelButton2()
    {
        int newNum = NewNumFive(xs);
        MovieImage.GetComponent<UISprite>().spriteName = "Movie" + Level5.currentlevel;
        Level5.currentlevel = newNum;
        Level5.next6++;
        MainMenuLevel5.sc1 = false;
        MainMenuLevel5.sc2 = false;
        ButtonLevel5.isTrue = false;
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(false);
        BT1.color = Color.white;
        BT2.color = Color.white;
        BT3.color = Color.white;
        BT4.color = Color.white;

        MainMenuLevel5.timer = 10f;
        MainMenuLevel5.te2 = false;
        MainMenuLevel5.te1 = false;
        ButtonLevel5.flages = false;
        Skp.enabled = true;
        Fifi.enabled = true;
        Dou.enabled = true;
        ExitButtonLevel5.btnoff = false;
        if (PlayerPrefs.GetInt("SixScore") < ButtonLevel5.Score)
        {
            PlayerPrefs.SetInt("SixScore", ButtonLevel5.Score);

            int totalScore = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") +
                PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore") + PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");

            _GoogleService.SubmitScore(totalScore, "LEADERBOARD_ID");

        }
        if (Level5.next6 > 50) { numFive.Clear(); SceneManager.LoadScene("LevePage"); }
    }

    /// <summary>
    /// Draws from 1 to xs - 1 until it gets a number not yet in numFive, then records and returns
    /// it. Since 1 doubles as the loop's keep-going value, the result is always from 2 to xs - 1,
    /// which is 2 to 80 for xs = 81. The history must be cleared before all those values are used
    /// up, which the 50-question limit ensures.
    /// </summary>
    public static int NewNumFive(int xs)
    {
        int so = 1;
        while (so == 1)
        {
            so = UnityEngine.Random.Range(1, xs);

            if (!numFive.Contains(so))
            {

                numFive.Add(so);

            }
            else
            {
                // Resetting to 1 keeps the loop going, so an already used number is drawn again.
                so = 1;
            }

        }
        return so;

    }


}

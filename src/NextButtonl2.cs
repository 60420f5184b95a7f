/*
 * Moves to the next question from the result panel and supplies random, unused question numbers.
 * Both button handlers draw a new currentlevel, advance the counter and clear the per-question
 * flags in MainMenu, ButtonLevel2 and ExitButtonLevel2. They also re-enable the lifelines, save a
 * better third score and submit the total of the six saved scores to the leaderboard. The static
 * num list remembers drawn questions across scenes until 50 have been shown.
 */
using UnityEngine;
using System.Collections.Generic;

 using UnityEngine.SceneManagement;
public class NextButtonl2 : MonoBehaviour
{
    public GameObject bt1;
    public GameObject bt2;
    public GameObject bt3;
    public GameObject bt4;
    private UISprite BT1;
    private UISprite BT2;
    private UISprite BT3;
    private UISprite BT4;
    public GameObject MovieImage;
    public GameObject Sk;
    public GameObject DoubleTimers;
    public GameObject Fifty;

    BoxCollider skp;
    BoxCollider dou;
    BoxCollider fifi;
    int xp=81;
    /// <summary>
    /// Question numbers already drawn in this round; the list is cleared when the round ends after
    /// 50 questions.
    /// </summary>
    public static List<int> num = new List<int>();
    // Use this for initialization
    void Start()
    {
        skp = Sk.GetComponent<BoxCollider>();
        dou = DoubleTimers.GetComponent<BoxCollider>();
        fifi = Fifty.GetComponent<BoxCollider>();
        BT1 = bt1.GetComponent<UISprite>();
        BT2 = bt2.GetComponent<UISprite>();
        BT3 = bt3.GetComponent<UISprite>();
        BT4 = bt4.GetComponent<UISprite>();
    }
    // Update is called once per frame
    void Update()
    {
        print("jjjj" + Level2.currentlevel);
    }
    public void NextLevelButton1()
    {
        MovieImage.GetComponent<UISprite>().spriteName = "Movie" + Level2.currentlevel;
        Level2.currentlevel = NewNum(xp);
        Level2.next3++;
        MainMenu.sc1 = false;
        MainMenu.sc2 = false;
        // This handler follows a wrong answer or a timeout, so it clears isFalse; NextLevelButton2
        // clears isTrue instead.
        ButtonLevel2.isFalse = false;
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(false);
        BT1.color = new Color(1f, 1f, 1f, 1f);
        BT2.color = new Color(1f, 1f, 1f, 1f);
        BT3.color = new Color(1f, 1f, 1f, 1f);
        BT4.color = new Color(1f, 1f, 1f, 1f);
        MainMenu.timer = 10;
        MainMenu.te2 = false;
        MainMenu.te1 = false;
        ButtonLevel2.flages = false;
        ExitButtonLevel2.btnoff = false;
        skp.enabled = true;
        dou.enabled = true;
        fifi.enabled = true;
        // Only a higher score is saved. The leaderboard gets the sum of all six saved best scores,
        // so raising this one by 20 raises the total by 20.
        if (PlayerPrefs.GetInt("ThirdScore") < ButtonLevel2.Score)
        {
            PlayerPrefs.SetInt("ThirdScore", ButtonLevel2.Score);
            int iv = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore") + 
                PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");
            _GoogleService.SubmitScore(iv, "YOUR_LEADERBOARD_ID");
        }
        // next3 passes 50 after the fiftieth question, going from 50 to 51, which ends the round.
        if (Level2.next3 > 50)
        {
            NextButtonl2.num.Clear();
            SceneManager.LoadScene("LevePage");
        }
       
    }

    /// <summary>
    /// Same reset as NextLevelButton1, used after a correct answer.
    /// </summary>
    public void NextLevelButton2()
    {
        MovieImage.GetComponent<UISprite>().spriteName="Movie"+ Level2.currentlevel;
        Level2.currentlevel = NewNum(xp);
        Level2.next3++;
        MainMenu.sc1 = false;
        MainMenu.sc2 = false;
        ButtonLevel2.isTrue = false;
        GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(false);
        BT1.color = new Color(1f, 1f, 1f, 1f);
        BT2.color = new Color(1f, 1f, 1f, 1f);
        BT3.color = new Color(1f, 1f, 1f, 1f);
        BT4.color = new Color(1f, 1f, 1f, 1f);
        MainMenu.timer = 10;
        MainMenu.te2 = false;
        MainMenu.te1 = false;
        ButtonLevel2.flages = false;
        ExitButtonLevel2.btnoff = false;
        skp.enabled = true;
        dou.enabled = true;
        fifi.enabled = true;
        if (PlayerPrefs.GetInt("ThirdScore") < ButtonLevel2.Score)
        {
            PlayerPrefs.SetInt("ThirdScore", ButtonLevel2.Score);
            int iv = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore") + 
                PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");
            _GoogleService.SubmitScore(iv, "YOUR_LEADERBOARD_ID");
        }
        if (Level2.next3 > 50)
        {
            NextButtonl2.num.Clear();
            SceneManager.LoadScene("LevePage");
        }
    }
    public static int NewNum(int xp)
    {
        // 1 also serves as the retry marker, so the loop repeats until it draws a number not yet
        // in num. With xp at 81, Random.Range gives 1 to 80, so results run from 2 to 80.
        int p1 = 1;
        while (p1 == 1)
        {
            p1 = Random.Range(1, xp);
            if (!num.Contains(p1))
            {

                // Recording the draw here keeps a number from repeating within the round.
                num.Add(p1);
            }
            else
            {
                p1 = 1;
            }
        }
        return p1;
    }
}

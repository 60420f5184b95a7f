/*
 * Moves the quiz to its next question. NextLevelButton1 runs after a wrong or timed-out result and
 * NextLevelButton2 after a correct one. Both pick an unused question with NewNumber, advance the
 * counter and undo the per-question state left by ButtonLevel1 and MainMenuLevel1. They also push
 * a new best score to the leaderboard and leave for the level page after 50 questions. The static
 * numbers list records the questions already drawn in this run.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;



public class NextButoonLevel1 : MonoBehaviour
{

    public static List<int> numbers = new List<int>();
    int r = 81;

    public GameObject bt1, bt2, bt3, bt4;
    UISprite BT1, BT2, BT3, BT4;
    public GameObject MovieImage;
  

    public GameObject Sk, DoubleTimers, Fifty;
    BoxCollider skp, dou,fifi;

	#region Use this for initialization
	void Start () {

        skp = Sk.GetComponent<BoxCollider>();
        dou = DoubleTimers.GetComponent<BoxCollider>();
        fifi = Fifty.GetComponent<BoxCollider>();

        BT1 = bt1.GetComponent<UISprite>();
        BT2 = bt2.GetComponent<UISprite>();
        BT3 = bt3.GetComponent<UISprite>();
        BT4 = bt4.GetComponent<UISprite>();
      


    }

    // Update is called once per frame
    void Update () {
       
        print("jjjj" + Level1.currentlevel);

        

    }
    #endregion


   

    public void NextLevelButton1()
    {

        int a = NewNumber(r);
        print("Random" + a);
        MovieImage.GetComponent<UISprite>().spriteName = "movie" + Level1.currentlevel;
        Level1.currentlevel =a;

        Level1.next2++;

       
        // Makes both lifelines usable again for the new question.
        MainMenuLevel1.sc1 = false;
        MainMenuLevel1.sc2 = false;
        ButtonLevel1.isFalse = false;
      
       
        // Hides the result panel opened by ButtonLevel1 or by the time-out.
        GameObject.Find("UIManager").transform.GetChild(17).gameObject.SetActive(false);


        BT1.color = Color.white;
        BT2.color = Color.white;
        BT3.color = Color.white;
        BT4.color = Color.white;

        MainMenuLevel1.timer = 10;
        MainMenuLevel1.te2 = false;
        MainMenuLevel1.te1 = false;
        ButtonLevel1.flages = false;

        ExitButton.btnoff = false;

        skp.enabled = true;
        dou.enabled = true;
        fifi.enabled = true;

        // Score is stored under SecondScore only when it beats the stored value. The leaderboard
        // then receives the sum of all six stored score keys, e.g. 120 and 300 with the rest zero
        // gives 420.
        if (PlayerPrefs.GetInt("SecondScore") < ButtonLevel1.Score)
        {
            PlayerPrefs.SetInt("SecondScore", ButtonLevel1.Score);


            int o = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore") + PlayerPrefs.GetInt("FifthScore")+PlayerPrefs.GetInt("SixScore");
            _GoogleService.SubmitScore(o, "YOUR_LEADERBOARD_ID");
        }
       
        // next2 starts at 1, so this holds once the 50th question has been left.
        if (Level1.next2 > 50)
        {
            numbers.Clear();

            SceneManager.LoadScene("LevePage");
        }

       

    }
    public void NextLevelButton2()
    {
        
        int a = NewNumber(r);
        print("Random" + a);
        MovieImage.GetComponent<UISprite>().spriteName = "movie" + Level1.currentlevel;
        Level1.currentlevel = a;
        Level1.next2++;




        MainMenuLevel1.sc1 = false;
        MainMenuLevel1.sc2 = false;
        // Clears the correct-result flag where NextLevelButton1 clears the wrong-result one; all
        // other resets match.
        ButtonLevel1.isTrue = false;


        GameObject.Find("UIManager").transform.GetChild(17).gameObject.SetActive(false);


        BT1.color = Color.white;
        BT2.color = Color.white;
        BT3.color = Color.white;
        BT4.color = Color.white;

        MainMenuLevel1.timer = 10;
        MainMenuLevel1.te2 = false;
        MainMenuLevel1.te1 = false;
        ButtonLevel1.flages = false;

        ExitButton.btnoff = false;

        skp.enabled = true;
        dou.enabled = true;
        fifi.enabled = true;

        if (PlayerPrefs.GetInt("SecondScore") < ButtonLevel1.Score)
        {
            PlayerPrefs.SetInt("SecondScore", ButtonLevel1.Score);
            int o = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore") + PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");
            _GoogleService.SubmitScore(o, "YOUR_LEADERBOARD_ID");
        }
        
        if (Level1.next2 > 50)
        {
            numbers.Clear();

            SceneManager.LoadScene("LevePage");
        }

    }



  /// <summary>
  /// Draws a number from 1 to r - 1 (1 to 80 for r = 81) that is not yet in numbers, records it and
  /// returns it. The value 1 doubles as the retry marker, so a drawn 1 or an already-used number
  /// loops again, and 1 itself is never returned.
  /// </summary>
  public static int  NewNumber(int r)
    {
      

        int randId = 1;
        while (randId == 1)
        {

            randId = Random.Range(1, r);
            if (!numbers.Contains(randId))
            {
                numbers.Add(randId);


            }
            else
            {
                randId = 1;
            }



        }
        return randId;

    }
}

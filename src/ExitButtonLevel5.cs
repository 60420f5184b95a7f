/*
 * Returns from level 5 to the home page, first saving Score as "SixScore" when it beats the stored
 * best.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ExitButtonLevel5 : MonoBehaviour
{
    // Use this for initialization
    public static bool btnoff = false;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void ExitButt2()
    {
        // btnoff is set once a question is answered, times out or uses a lifeline, so exit is
        // ignored until NextButtonLevel5 clears it.
        if (!btnoff)
        {
            {
                if (PlayerPrefs.GetInt("SixScore") < ButtonLevel5.Score)
                {
                    PlayerPrefs.SetInt("SixScore", ButtonLevel5.Score);
                    
                    int totalScore = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") +
                        PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore")+ PlayerPrefs.GetInt("FifthScore")+ PlayerPrefs.GetInt("SixScore");

                }
            }
            SceneManager.LoadScene("HomePage");
            ButtonLevel5.flages = false;
        }
    }
}

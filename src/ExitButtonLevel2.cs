/*
 * Leaves the quiz for the home page, first saving the round's Score as the third best score if it
 * is higher.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ExitButtonLevel2 : MonoBehaviour {
    public static bool btnoff = false;

    // Use this for initialization
    void Start ()
    {
        
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void ExitLevels()
    {
        // btnoff is set while an answer, lifeline or timeout is in effect, so exit is ignored
        // until NextButtonl2 clears it.
        if (!btnoff)
        {
            if (PlayerPrefs.GetInt("ThirdScore") < ButtonLevel2.Score)
            {
                PlayerPrefs.SetInt("ThirdScore", ButtonLevel2.Score);
                int iv = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore") +
                    PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");
            }
            SceneManager.LoadScene("HomePage");
            ButtonLevel2.flages = false;
        }
    }
}

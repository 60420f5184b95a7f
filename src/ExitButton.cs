using UnityEngine;
using UnityEngine.SceneManagement;
public class ExitButton : MonoBehaviour {
    public static bool btnoff = false;

    /// <summary>
    /// Does nothing while btnoff is set, which is from an answer, helper or timeout until the next
    /// question. SecondScore is only ever raised.
    /// </summary>
    public void ExitButt()
    {
        if (!btnoff)
        {
            if (PlayerPrefs.GetInt("SecondScore") < ButtonLevel1.Score)
            {
                PlayerPrefs.SetInt("SecondScore", ButtonLevel1.Score);
            }
            SceneManager.LoadScene("HomePage");
            ButtonLevel1.flages = false;
        }
    }
}

/*
 * Holds level 5's shared question index and question counter; NewLevel sets a fresh 10-second
 * timer and loads Level6.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Level5 : MonoBehaviour
{
    public static int currentlevel = 1;
    public static int next6 = 1;

    public void NewLevel()
    {
        // After a full run of 50 questions next6 reaches 51, so both the counter and Score start
        // over.
        if (next6 == 51)
        {
            next6 = 1;
            ButtonLevel5.Score = 0;
        }
        MainMenuLevel5.timer = 10f;
        SceneManager.LoadScene("Level6");
    }
}

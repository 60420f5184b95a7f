/*
 * Holds the static question index and question counter, and loads the next scene, resetting the
 * round after 50 questions.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Level2 : MonoBehaviour
{
    public static int currentlevel = 1;
    public static int next3 = 1;
    public void NewLevel()
    {


        if (next3 == 51)
        {
            next3 = 1;
            ButtonLevel2.Score = 0;
        }
        MainMenu.timer = 10;
        SceneManager.LoadScene("Level3");
    }
}

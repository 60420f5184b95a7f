/*
 * After question 50, resets the counter and Score; always restores the ten-second timer and loads
 * Level2.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class Level1 : MonoBehaviour {

   public static int next2 = 1, currentlevel=1;

    public void  NewLevel()
    { 
        if (next2 == 51)
        {
            next2 = 1;
            ButtonLevel1.Score = 0;
        }
       

        MainMenuLevel1.timer = 10;
        SceneManager.LoadScene("Level2");

    }
   

}

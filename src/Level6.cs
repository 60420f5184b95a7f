/*
 * Restarts the quiz scene with a full timer, zeroing the count and score once a 20-question round
 * has finished.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Level6 : MonoBehaviour {
public static int currentlevel =1;
	public static int next1 = 1;

	public void NewLevel(){
		if(next1 == 21){
			next1 = 1;
		ButtonLevel6.Score=0;
		}

MainMenuLevel6.timer = 10f;
		SceneManager.LoadScene("Level1");
	}
}

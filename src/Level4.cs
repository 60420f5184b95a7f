/*
 * NewLevel restarts the count after question 50, resets the timer, and loads "Level5".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Level4 : MonoBehaviour {

	public static int next5 =1;
	public static int currentlevel = 1;

	public void NewLevel(){
		if (next5 == 51) {
			next5 = 1;
			ButtonLevel4.Score = 0;
		}
		MainMenuLevel4.timer=10f;
		SceneManager.LoadScene ("Level5");

	}


}

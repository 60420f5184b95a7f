/*
 * Keeps the static question number and count, and loads Level4 with a fresh timer, restarting the
 * count and score after 50 questions.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Level3 : MonoBehaviour {
	public static int currentlevel = 1;
	public static int next4 = 1;
	public void NewLevel() {
		if (next4 == 51) {
			next4 = 1;
			ButtonLevel3.Score = 0;
		}
		MainMenuLevel3.timer = 10f;
		SceneManager.LoadScene ("Level4");
	}
	
	}

/*
 * Leaves the level for the home page, first saving the score under FourScore when it beats the
 * stored best.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ExitButtonLevel3 : MonoBehaviour {
	public static bool btnoff = false;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void ExitButt(){
		// Does nothing while btnoff is set by an answer, a lifeline or a timeout, until the next
		// question clears it.
		if(!btnoff){
			if(PlayerPrefs.GetInt("FourScore") < ButtonLevel3.Score){
				PlayerPrefs.SetInt("FourScore",ButtonLevel3.Score);
				int toScore = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") 
					+ PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore")
						+ PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");
			}

			SceneManager.LoadScene("HomePage");

			ButtonLevel3.flages = false;
		}
	}
}

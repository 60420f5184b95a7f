/*
 * Leaves the quiz for the home page, but only while btnoff is false, that is before an answer,
 * lifeline or timeout on the current question. On leaving, a new best for this level is stored and
 * the sum of all six level bests is sent to the leaderboard.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ExitButtonLevel6 : MonoBehaviour {
	public static bool btnoff =false;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void ExitButt2(){
		if(btnoff==false){
					if(PlayerPrefs.GetInt("FirstScore")<ButtonLevel6.Score)
		{
			print("leddddddddddddd");
			PlayerPrefs.SetInt("FirstScore",ButtonLevel6.Score);
			int Score=PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore")+PlayerPrefs.GetInt("FourScore")+PlayerPrefs.GetInt("FifthScore")+PlayerPrefs.GetInt("SixScore");
			_GoogleService.SubmitScore(Score, "LEADERBOARD_ID_PLACEHOLDER");
		}
		SceneManager.LoadScene("HomePage");
		ButtonLevel6.flages = false;
		}
	}
}

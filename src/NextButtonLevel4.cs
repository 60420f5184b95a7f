/*
 * Moves the quiz on from the result panel. It draws an unused random question, advances the
 * question count, clears the per-question flags, and restores button colours, the timer and the
 * helper colliders. After 50 questions it returns to "LevePage". Each call also saves a higher
 * Score to "FifthScore" and submits the sum of six saved scores to a leaderboard. NextLevelButton1
 * clears isFalse and NextLevelButton2 clears isTrue; otherwise they match.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextButtonLevel4 : MonoBehaviour {

	/// <summary>
	/// Question numbers already drawn in this run, shared with MainMenuLevel4.Skips; cleared when
	/// the run ends so numbers can repeat next run.
	/// </summary>
	public static List<int> numFour = new List<int>();

	public GameObject bt1;   //for right answer if you got wrong then under the right answer background will become black
	public GameObject bt2;
	public GameObject bt3;
	public GameObject bt4;

	UISprite BT1;
	UISprite BT2;
	UISprite BT3;
	UISprite BT4;


	public GameObject MovieImage;

	public GameObject Skips1;
	public GameObject DoubleTimers;
	public GameObject Fifty;

	BoxCollider Skp;
	BoxCollider Dou;
	BoxCollider Fifi;

	/// <summary>
	/// Exclusive upper bound for NewNumFour, so questions come from 2 to 80.
	/// </summary>
	int t = 81;

	void Start () {

		Skp = Skips1.GetComponent<BoxCollider> ();
		Fifi = Fifty.GetComponent<BoxCollider> ();
		Dou = DoubleTimers.GetComponent<BoxCollider> ();

		BT1 = bt1.GetComponent<UISprite> ();
		BT2 = bt2.GetComponent<UISprite> ();
		BT3 = bt3.GetComponent<UISprite> ();
		BT4 = bt4.GetComponent<UISprite> ();

	}
	// Update is called once per frame
	void Update () {
	
	}

	public void NextLevelButton1(){
		int num1 = NewNumFour (t);
		MovieImage.GetComponent<UISprite> ().spriteName = "Movie" + Level4.currentlevel;
		Level4.currentlevel = num1;
		Level4.next5++;

		MainMenuLevel4.sc1 = false;
		MainMenuLevel4.sc2 = false;
		ButtonLevel4.isFalse = false;

		GameObject.Find ("UI Root").transform.GetChild (11).gameObject.SetActive (false);

		BT1.color = Color.white;
		BT2.color = Color.white;
		BT3.color = Color.white;
		BT4.color = Color.white;
		MainMenuLevel4.timer = 10f;
		MainMenuLevel4.te2=false;
		MainMenuLevel4.te1=false;
		ButtonLevel4.flages = false;
		ExitButtonLevel4.btnoff = false;

		Skp.enabled =true;
		Fifi.enabled =true;
		Dou.enabled =true;
		// Past question 50, the used list is emptied before leaving, so a new run starts fresh.
		if (Level4.next5 > 50) {
			numFour.Clear ();
			SceneManager.LoadScene ("LevePage");
		}
		if (PlayerPrefs.GetInt ("FifthScore") < ButtonLevel4.Score) {
			PlayerPrefs.SetInt ("FifthScore", ButtonLevel4.Score);
			// PlayerPrefs.GetInt returns 0 for an unsaved key, so levels not yet played add
			// nothing to the total.
			int totalscore = PlayerPrefs.GetInt ("FirstScore")
			+ PlayerPrefs.GetInt ("SecondScore") 
			+ PlayerPrefs.GetInt ("ThirdScore") 
			+ PlayerPrefs.GetInt ("FourScore") 
			+ PlayerPrefs.GetInt ("FifthScore") 
			+ PlayerPrefs.GetInt ("SixScore");
			_GoogleService.SubmitScore (totalscore, "YOUR_LEADERBOARD_ID");
		}

	}

	public void NextLevelButton2(){
		int num1 = NewNumFour (t);
		MovieImage.GetComponent<UISprite> ().spriteName = "Movie" + Level4.currentlevel;
		Level4.currentlevel = num1;
		Level4.next5++;

		MainMenuLevel4.sc1 = false;
		MainMenuLevel4.sc2 = false;
		ButtonLevel4.isTrue = false;

		GameObject.Find ("UI Root").transform.GetChild (11).gameObject.SetActive (false);
		BT1.color = Color.white;
		BT2.color = Color.white;
		BT3.color = Color.white;
		BT4.color = Color.white;
		MainMenuLevel4.timer = 10f;
		MainMenuLevel4.te2=false;
		MainMenuLevel4.te1=false;
		ButtonLevel4.flages = false;
		ExitButtonLevel4.btnoff = false;
		Skp.enabled =true;
		Fifi.enabled =true;
		Dou.enabled =true;

		if (Level4.next5 > 50) {
			numFour.Clear ();
			SceneManager.LoadScene ("LevePage");
		}
		if (PlayerPrefs.GetInt ("FifthScore") < ButtonLevel4.Score) {
			PlayerPrefs.SetInt ("FifthScore", ButtonLevel4.Score);
			int totalscore = PlayerPrefs.GetInt ("FirstScore")
			+ PlayerPrefs.GetInt ("SecondScore") 
			+ PlayerPrefs.GetInt ("ThirdScore") 
			+ PlayerPrefs.GetInt ("FourScore") 
			+ PlayerPrefs.GetInt ("FifthScore") 
			+ PlayerPrefs.GetInt ("SixScore");
			_GoogleService.SubmitScore (totalscore, "YOUR_LEADERBOARD_ID");
		}

	}

	/// <summary>
	/// Random.Range with ints excludes xs, giving 1 to xs-1. A num of 1 means "keep drawing", so 1
	/// is never returned. A repeat draw is set back to 1 and retried. With xs 81, a first draw of
	/// 17 is recorded and returned; a later 17 is redrawn.
	/// </summary>
	public static int NewNumFour(int xs){
		int  num =1;
		while (num ==1) {

			num = Random.Range (1, xs);
			if (!numFour.Contains (num)) {
				numFour.Add (num);
			} else {
				num = 1;
			}



		}
		return num;


	}

}

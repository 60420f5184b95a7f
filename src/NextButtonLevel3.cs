/*
 * Moves the quiz to the next question after a result. It draws an unused question number, resets
 * the shared flags, the clock, the button colours and the lifelines, and hides the result panel.
 * NextLevelButton1 clears isFalse and NextLevelButton2 clears isTrue; otherwise the two are the
 * same.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
public class NextButtonLevel3 : MonoBehaviour {
	public GameObject bt1,bt2,bt3,bt4;
	private UISprite BT1,BT2,BT3,BT4;
	public GameObject MovieImage;
	public GameObject Skips1,DoubleTimers,Fifty;// reference
	private BoxCollider Skp,Dou,Fifi;
	private int xs = 81;
	/// <summary>
	/// Static list of question numbers already drawn, kept across scene loads and cleared once
	/// next4 passes 50.
	/// </summary>
	public static List<int> numTree = new List<int>();
	// Use this for initialization
	void Start () {
		Skp = Skips1.GetComponent<BoxCollider>();
		Fifi = Fifty.GetComponent<BoxCollider>();
		Dou = DoubleTimers.GetComponent<BoxCollider> ();
		BT1 = bt1.GetComponent<UISprite>();
		BT2 = bt2.GetComponent<UISprite>();
		BT3 = bt3.GetComponent<UISprite>();
		BT4 = bt4.GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {	
	}
	public void NextLevelButton1(){
		int nurm = NewNumTree (xs);
		print (""+nurm);
		MovieImage.GetComponent<UISprite>().spriteName = "Movie" + Level3.currentlevel;
		Level3.currentlevel = nurm ;
		Level3.next4++;
		MainMenuLevel3.sc1 = false;
		MainMenuLevel3.sc2 = false;
		ButtonLevel3.isFalse = false;
		GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(false);
		BT1.color = Color.white;
		BT2.color = Color.white;
		BT3.color = Color.white;
		BT4.color = Color.white;
		MainMenuLevel3.timer = 10f;
		MainMenuLevel3. te2 = false;
		MainMenuLevel3.te1 = false;
		ButtonLevel3.flages = false;
		Skp.enabled = true;
		Fifi.enabled = true;
		Dou.enabled = true;
		ExitButtonLevel3.btnoff = false;
		// SceneManager.LoadScene completes at the end of the frame, so the best-score check below
		// still runs in this call.
		if(Level3.next4 > 50){
			numTree.Clear();
			SceneManager.LoadScene("LevePage");
		}
		// A new best for this level is saved, and the sum of the six per-level bests is submitted
		// through _GoogleService.SubmitScore.
		if(PlayerPrefs.GetInt("FourScore") < ButtonLevel3.Score){
			PlayerPrefs.SetInt("FourScore",ButtonLevel3.Score);
			int toScore = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") 
				+ PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore")
					+ PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");
			_GoogleService.SubmitScore(toScore, "YOUR_LEADERBOARD_ID");
		}
		
	}
	
	public void NextLevelButton2(){
		int nurm = NewNumTree (xs);
		print (""+nurm);
		MovieImage.GetComponent<UISprite>().spriteName = "Movie" + Level3.currentlevel;
		Level3.currentlevel = nurm ;
		Level3.next4++;
		MainMenuLevel3.sc1 = false;
		MainMenuLevel3.sc2 = false;
		ButtonLevel3.isTrue = false;
		GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(false);
		BT1.color = Color.white;
		BT2.color = Color.white;
		BT3.color = Color.white;
		BT4.color = Color.white;
		MainMenuLevel3.timer = 10f;
		MainMenuLevel3. te2 = false;
		MainMenuLevel3.te1 = false;
		ButtonLevel3.flages = false;
		ExitButtonLevel3.btnoff = false;
		Skp.enabled = true;
		Fifi.enabled = true;
		Dou.enabled = true;
		if(Level3.next4 > 50){
			numTree.Clear();
			SceneManager.LoadScene("LevePage");
		}
		if(PlayerPrefs.GetInt("FourScore") < ButtonLevel3.Score){
			PlayerPrefs.SetInt("FourScore",ButtonLevel3.Score);
			int toScore = PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") 
				+ PlayerPrefs.GetInt("ThirdScore") + PlayerPrefs.GetInt("FourScore")
					+ PlayerPrefs.GetInt("FifthScore") + PlayerPrefs.GetInt("SixScore");
			_GoogleService.SubmitScore(toScore, "YOUR_LEADERBOARD_ID");
		}
		
	}

	/// <summary>
	/// Random.Range with int bounds excludes the upper one, so draws run from 1 to xs - 1. A draw
	/// of 1 doubles as the retry marker, so 1 is never returned, and a number already in numTree is
	/// drawn again; with xs of 81 the result lies from 2 to 80.
	/// </summary>
	public static int NewNumTree(int xs)
	{
		int num = 1;
		while(num == 1){
			num = Random.Range(1,xs);
			if(!numTree.Contains(num))
				numTree.Add(num);
			else
				num = 1;
		    
		}
		return num;
	}
}

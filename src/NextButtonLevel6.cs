/*
 * Moves the quiz to its next question after the panel opens. Both handlers draw an unused question
 * number and advance the shared count. They reset the per-question flags, colours and colliders
 * that answering, lifelines and timeouts changed, and hide the panel. They also record a new
 * personal best with a leaderboard submit. After the 20th question they clear the used list and
 * load the level page. They differ only in clearing isFalse or isTrue.
 */
using UnityEngine;
using System.Collections.Generic;

public class NextButtonLevel6 : MonoBehaviour {
	public GameObject Skips1;
	public GameObject DoubleTimers;
	public GameObject Fifty;

	BoxCollider Skp;
	BoxCollider Dou;
	BoxCollider Fifi;
	public GameObject bt1;
	public GameObject bt2;
	public GameObject bt3;
	public GameObject bt4;
	UISprite BT1;
	UISprite BT2;
	UISprite BT3;
	UISprite BT4;


	public GameObject MovieImage;
	int lr =26;
	/// <summary>
	/// Question numbers already drawn this round. The list is static, so it persists across scene
	/// loads until a round completes.
	/// </summary>
	public static List<int> numbersp = new List<int>();
	// Use this for initialization
	void Start () {
		 Skp = Skips1.GetComponent<BoxCollider>();
		 Fifi = Fifty.GetComponent<BoxCollider>();
		 Dou = DoubleTimers.GetComponent<BoxCollider>(); 
		BT1 = bt1.GetComponent<UISprite>();
		BT2  = bt2.GetComponent<UISprite>();
		BT3  = bt3.GetComponent<UISprite>();
		BT4  = bt4.GetComponent<UISprite>();
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}

		
	public void NextLevelButton1(){
		
		
		print ("Next"+Level6.next1);
	int value =NewNumber(lr);
		print("Im Mad"+Level6.next1);
		MovieImage.GetComponent<UISprite>().spriteName = "Movie"+Level6.currentlevel;
	Level6.currentlevel = value;

	

			Level6.next1++; 
	
		MainMenuLevel6.sc1 = false;
		MainMenuLevel6.sc2 = false;
		ButtonLevel6.isFalse = false;
		GameObject.Find("UiManager").transform.GetChild(17).gameObject.SetActive(false);
		
		BT1.color = Color.white;
		BT2 .color = Color.white;
		BT3 .color = Color.white;
		BT4.color = Color.white;
		// The timer and te1/te2 are reset together, so FixedUpdate resumes the countdown from 10
		// s.
		MainMenuLevel6.timer = 10;
		MainMenuLevel6.te2 =false;
		MainMenuLevel6.te1 = false;
		ButtonLevel6.flages = false;
		ExitButtonLevel6.btnoff = false;
		 Skp.enabled = true;
		 Fifi.enabled = true;
		 Dou.enabled = true; 
		// FirstScore keeps this level's best. The submitted value is that best plus the five other
		// level bests.
		if(PlayerPrefs.GetInt("FirstScore")<ButtonLevel6.Score)
		{
			print("leddddddddddddd");
			PlayerPrefs.SetInt("FirstScore",ButtonLevel6.Score);
			int Score=PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore")+PlayerPrefs.GetInt("FourScore")+PlayerPrefs.GetInt("FifthScore")+PlayerPrefs.GetInt("SixScore");
			_GoogleService.SubmitScore(Score, "LEADERBOARD_ID_PLACEHOLDER");
		}
		// next1 passes 20 once the 20th question has been left, which ends the round.
		if(Level6.next1 >20){
			numbersp.Clear();
			UnityEngine.SceneManagement.SceneManager.LoadScene("LevePage");
			print ("Complete");
		}
	}
	public void NextLevelButton2(){
		print ("Next"+Level6.next1);
		int value =NewNumber(lr);
		print("Im Mad"+Level6.next1);
		MovieImage.GetComponent<UISprite>().spriteName = "Movie"+Level6.currentlevel;
		Level6.currentlevel = value;
		
		Level6.next1++; 
		MainMenuLevel6.sc1 = false;
		MainMenuLevel6.sc2 = false;
		ButtonLevel6.isTrue = false;
		GameObject.Find("UiManager").transform.GetChild(17).gameObject.SetActive(false);
		
		BT1.color = Color.white;
		BT2 .color = Color.white;
		BT3 .color = Color.white;
		BT4.color = Color.white;
		MainMenuLevel6.timer = 10;
		MainMenuLevel6.te2 =false;
		MainMenuLevel6.te1 = false;
		ButtonLevel6.flages = false;
		 Skp.enabled = true;
		 Fifi.enabled = true;
		 Dou.enabled = true;
		ExitButtonLevel6.btnoff = false;
		if(PlayerPrefs.GetInt("FirstScore")<ButtonLevel6.Score)
		{
			print("leddddddddddddd");
			PlayerPrefs.SetInt("FirstScore",ButtonLevel6.Score);
			int Score=PlayerPrefs.GetInt("FirstScore") + PlayerPrefs.GetInt("SecondScore") + PlayerPrefs.GetInt("ThirdScore")+PlayerPrefs.GetInt("FourScore")+PlayerPrefs.GetInt("FifthScore")+PlayerPrefs.GetInt("SixScore");
			_GoogleService.SubmitScore(Score, "LEADERBOARD_ID_PLACEHOLDER");
		}
		if(Level6.next1 >20){
			numbersp.Clear();
			UnityEngine.SceneManagement.SceneManager.LoadScene("LevePage");
			print ("Complete");
		}
	}
	
	public static int NewNumber(int lr){
		int t = 1;
		// The value 1 doubles as the retry marker, so a drawn 1 and any number already in numbersp
		// both cause a redraw. With lr 26, Random.Range gives 1 to 25, so the result is 2 to 25,
		// each returned at most once per round.
		while (t == 1) {
			t  = Random.Range(1,lr);
			if(!numbersp.Contains(t)){
				numbersp.Add(t);
			}else{
				t = 1;
			}	
		}
		return t;
	}
}

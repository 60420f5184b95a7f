using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Runs the 10-second countdown, the tick sound and the three helpers for the current question.
/// </summary>
public class MainMenuLevel4 : MonoBehaviour {

	public static bool sc1 = false;   //first time when both are not used
	public static bool sc2 = false;

	int t;
	/// <summary>
	/// Passed to NextButtonLevel4.NewNumFour, so pictures drawn on a skip are numbered 2..80.
	/// </summary>
	int xs = 81;

	public static float timer=10f;   // timer for game display in timers
	public GameObject timers;        // for time working
	UILabel Tim;

	public GameObject Skips1;        //for skip button
	public GameObject DoubleTimers;  //for time double
	public GameObject Currentlvl;    // currentlevel
	public GameObject Totalsc;       //total score
	UILabel Currnt;
	UILabel Total;
	
	public GameObject Fifty;          // 50-50

	public static bool openFifty;
	public static bool openDouble;

	public GameObject Fifty_print;  //for shows no of time 50-50 
	public GameObject Time_DPrint;  //for how many time collect the timedouble
	UILabel fifty_print;
	UILabel DTime_print;

	UIButton skips1;
	UIButton doubl;
	UIButton Fift;

	public static bool te1 =false;
	public static bool te2 =false;

	public GameObject bt1;   //for making acive and disable at the time of 50-50
	public GameObject bt2;
	public GameObject bt3;
	public GameObject bt4;
	UISprite B1;
	UISprite B2;
	UISprite B3;
	UISprite B4;

	public GameObject MovImag;
	UISprite Mov;

	public static bool fif;
	private bool _Wait;

	private GameObject soundmanager;

	BoxCollider Skp;
	BoxCollider Dou;
	BoxCollider Fifi;


	void Start () {
		DTime_print = Time_DPrint.GetComponent<UILabel> ();
		fifty_print = Fifty_print.GetComponent<UILabel> ();

		Skp = Skips1.GetComponent<BoxCollider> ();
		Fifi = Fifty.GetComponent<BoxCollider> ();
		Dou = DoubleTimers.GetComponent<BoxCollider> ();

		Tim = timers.GetComponent<UILabel> ();
		Currnt = Currentlvl.GetComponent<UILabel> ();
		Total = Totalsc.GetComponent<UILabel> ();

		skips1 = Skips1.GetComponent<UIButton> ();
		doubl = DoubleTimers.GetComponent<UIButton> ();
		Fift = Fifty.GetComponent<UIButton> ();

		soundmanager = GameObject.Find ("SoundManager");

		B1 = bt1.GetComponent<UISprite> ();
		B2 = bt2.GetComponent<UISprite> ();
		B3 = bt3.GetComponent<UISprite> ();
		B4 = bt4.GetComponent<UISprite> ();

		Mov = MovImag.GetComponent<UISprite> ();



	}


	void Update () {
		GameObject.Find ("LevelFail").transform.GetChild (1).GetComponent<UILabel> ().text = "" + ButtonLevel4.Score;
		Currnt.text = "CurrentLevel" + Level4.next5;
		Total.text="" + ButtonLevel4.Score;
		fifty_print.text = ""+PlayerPrefs.GetInt ("fiftyCollect");
		DTime_print.text = ""+PlayerPrefs.GetInt ("timeDouble");

	}

	void FixedUpdate(){

		RuningTime ();
		// _Wait allows only one tick coroutine at a time, so the tick plays about every 0.9
		// seconds while the countdown runs.
		if (!te1 && timer > 0 && !_Wait) {
			_Wait = true;
			StartCoroutine (xyz ());
		}


	}





	IEnumerator xyz(){
		yield return new WaitForSeconds (0.9f);
		if (PlayerPrefs.GetInt ("s") == 0) {
			soundmanager.transform.GetChild (1).GetComponent<AudioSource> ().Play ();
		}
		_Wait = false;




	}







	//for 50-50 button ...........



	public void FiftyFifty(){


		ExitButtonLevel4.btnoff=true;
		// sc1 limits 50-50 to one use per question. NextButtonLevel4 clears it.
		if (!sc1) {

			Dou.enabled=false;           //disable the time double
			// Exactly two buttons stay white, and the right answer is one of them. If the answer
			// is on bt1, bt2 and bt3 go black. If it is on bt2, bt1 and bt4 go black. If it is on
			// bt3 or bt4, bt1 and bt2 go black.
			B1.color = Color.black;
			B2.color = Color.black;
			if (bt1.transform.GetChild (0).GetComponent<UILabel> ().text == GameObject.Find ("ButtonAndAnswer4").GetComponent<AnswerLevel4> ().str [Level4.currentlevel - 1]) {
				B1.color= Color.white;
				B3.color= Color.black;

			}
			if (bt2.transform.GetChild (0).GetComponent<UILabel> ().text == GameObject.Find ("ButtonAndAnswer4").GetComponent<AnswerLevel4> ().str [Level4.currentlevel - 1]) {
				B2.color= Color.white;
				B4.color= Color.black;

			}



			sc1 = true;

			ExitButtonLevel4.btnoff = true;   //make the exit buttton false

			// With no stored 50-50 the helper still works, but a right answer then scores 5
			// instead of 10.
			if (PlayerPrefs.GetInt ("fiftyCollect") > 0) {
				PlayerPrefs.SetInt ("fiftyCollect", PlayerPrefs.GetInt ("fiftyCollect") - 1);
				openFifty = true;
			}
		}
	}






	//for timedouble button...........




	public void TimeDouble(){

		if (!sc2) {

			Fifi.enabled=false;   // disable 50-50 button
			// Adds to the time left, e.g. 6.3 s left becomes 16.3 s.
			timer += 10;          // transfer 10 more seconds
			sc2 = true; //just a verification

			ExitButtonLevel4.btnoff = true;

			// The first press with stock left spends one and sets openDouble, which lifts a right
			// answer to 10 points.
			if (PlayerPrefs.GetInt ("timeDouble") > 0) {
				PlayerPrefs.SetInt ("timeDouble", PlayerPrefs.GetInt ("timeDouble") - 1);
				openDouble = true;
			}
		}

	}
	//for skip button..............


	public void Skips(){

		// A skip draws a fresh picture and counts as a question, so skips also move the run toward
		// its fifty-question end.
		int num1 = NextButtonLevel4.NewNumFour (xs);
		Level4.currentlevel = num1;
		Level4.next5++;

		Mov.spriteName = "movie" + Level4.currentlevel;
		timer = 10f;
		B1.color = Color.white;   // after using then the colour is off, when the skip is used in the time of 50-50
		B2.color = Color.white;
		B3.color = Color.white;
		B4.color = Color.white;
		Dou.enabled = true;
		Fifi.enabled = true;
		te2=false;       //for the right answer
		te1 = false;

		if (Level4.next5 > 50) {    // for the next question

			NextButtonLevel4.numFour.Clear ();
			SceneManager.LoadScene ("LevePage");
		}
			

	}

	void RuningTime(){    // time start when the question come on the screen
		if (!te1) {
			if (timer > 0) {
				// Called from FixedUpdate, where Time.deltaTime is the fixed step. "f0" rounds, so
				// 9.6 s shows "10".
				timer -= Time.deltaTime;
				Tim.text = "" + timer.ToString ("f0");

				print ("hi" + Tim.text);

			} else if (!te2) {         //when the time value zero
				ButtonLevel4.isFalse = true;
				GameObject.Find ("UI Root").transform.GetChild (11).gameObject.SetActive (true);
				te2 = true;
				ExitButtonLevel4.btnoff = true;          // exit button off
				ButtonLevel4.flages = true;  //score board for the lab segmantation

				Skp.enabled = false;          // disable the button for skip,50-50,and time double
				Fifi.enabled = false;
				Dou.enabled = false;


				if (PlayerPrefs.GetInt ("s") == 0) {          //for the  sond
					soundmanager.transform.GetChild (4).GetComponent<AudioSource> ().Play ();
					soundmanager.transform.GetChild (3).GetComponent<AudioSource> ().Play ();
				}



			}
		}
	}




}

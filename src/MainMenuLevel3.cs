/*
 * Runs the in-question screen: a countdown driven from FixedUpdate, a ticking sound, the score and
 * lifeline-stock labels, and the fifty-fifty, extra-time and skip lifelines. Its static flags are
 * shared with the answer, next and exit buttons. sc1 and sc2 allow each lifeline once per
 * question, openFifty and openDouble record whether a stored lifeline was used, and te1 and te2
 * pause the clock and latch the timeout.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class MainMenuLevel3 : MonoBehaviour {
	public static bool sc1 = false, sc2 = false;
	int t;
	public GameObject timers; 
	public GameObject Skips1,DoubleTimers,Currentlvl,Totalsc,Fifty;// refercene of object
	private UILabel Tim,Currnt,Total; // referenec of label
	public static bool openFifty = false,openDouble = false;
	public GameObject Fifty_print,Time_DPrint;// reference of lable
	private UILabel fifty_print,DTime_print;// lable
	private UIButton skips1, doubl, Fift; 
	public static bool te1 = false,te2 = false;
	public GameObject bt1,bt2,bt3,bt4;
	private UISprite B1,B2,B3,B4;
	private BoxCollider Skp,Dou,Fifi;
	GameObject soundmanager;
	public GameObject MovImag;
	private UISprite Mov;
	private bool _Wait;
	/// <summary>
	/// Static so that other scripts can reset it to 10 seconds for each new question.
	/// </summary>
	public static float timer = 10f;
	public static bool fif = false;
	private int xs = 81;
	// Use this for initialization
	void Start () {
		soundmanager = GameObject.Find("SoundManager");
		DTime_print = Time_DPrint.GetComponent<UILabel>();
		fifty_print = Fifty_print.GetComponent<UILabel> ();
		Skp = Skips1.GetComponent<BoxCollider>();
		Fifi = Fifty.GetComponent<BoxCollider>();
		Dou = DoubleTimers.GetComponent<BoxCollider> ();
		Tim = timers.GetComponent<UILabel>();
		Currnt = Currentlvl.GetComponent<UILabel>();
		Total = Totalsc.GetComponent<UILabel>();
		skips1 = Skips1.GetComponent<UIButton>();
		doubl = DoubleTimers.GetComponent<UIButton>();
		Fift = Fifty.GetComponent<UIButton>();
		B1 = bt1.GetComponent<UISprite>();
		B2 = bt2.GetComponent<UISprite>();
		B3 = bt3.GetComponent<UISprite>();
		B4 = bt4.GetComponent<UISprite>();
		Mov = MovImag.GetComponent<UISprite> ();


	}
	
	// Update is called once per frame
	void Update () {

		// The fail panel's score label and the total are refreshed every frame from
		// ButtonLevel3.Score.
		GameObject.Find ("LevelFail").transform.GetChild (1).GetComponent<UILabel> ().text =""+ButtonLevel3.Score;

		Total.text = ""+ButtonLevel3.Score;

		fifty_print.text = PlayerPrefs.GetInt("fiftyCollect").ToString();
		DTime_print.text = PlayerPrefs.GetInt("timeDouble").ToString();
			
	}
	void FixedUpdate(){
		RuningTime();
		if(te1  == false){
			// _Wait lets only one xyz coroutine be pending, so the tick plays about every 0.9
			// seconds while time remains and no answer has been chosen.
			if(timer > 0f && _Wait == false){
				_Wait = true;
				StartCoroutine(xyz());
			}
		}
	}
	IEnumerator xyz(){
		yield return new WaitForSeconds(0.9f);
		if(PlayerPrefs.GetInt("s")== 0){
			soundmanager.transform.GetChild(1).GetComponent<AudioSource>().Play();
		}
		_Wait = false;

	}
	
	///button for Fifty Fifty
	public void FiftyFifty(){
		if(sc1 == false){
			Dou.enabled = false;
			B1.color = Color.black;
			B2.color = Color.black;
			// Two of the four buttons are dimmed around the right answer. Example: if bt1 is
			// right, bt1 is restored and bt3 dimmed, leaving bt1 and bt4. If bt2 is right, bt2 and
			// bt3 remain. If bt3 or bt4 is right, bt1 and bt2 stay dimmed.
			if(bt1.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find ("ButtonAndAnswer").GetComponent<AnswerLevel3> ().str [Level3.currentlevel - 1]){
				B1.color = Color.white;
				B3.color = Color.black;
			}
			if(bt2.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find ("ButtonAndAnswer").GetComponent<AnswerLevel3> ().str [Level3.currentlevel - 1]){
				B2.color = Color.white;
				B4.color = Color.black;
			}
			sc1 = true;
			ExitButtonLevel3.btnoff = true;
			// With no stock left the hint still applies but openFifty stays false, so ButtonLevel3
			// pays only 5 for a correct answer.
			if(PlayerPrefs.GetInt("fiftyCollect") > 0){
				PlayerPrefs.SetInt("fiftyCollect",PlayerPrefs.GetInt("fiftyCollect") - 1);
				openFifty = true;
			}
			
		}

	}
	///button for Time Double
	public void TimeDouble(){
		if(sc2 == false){
			Fifi.enabled = false;
			// Adds ten seconds to the running clock; for example, 4 becomes 14.
			timer +=10f;
			sc2 = true;
			ExitButtonLevel3.btnoff = true;

			if(PlayerPrefs.GetInt("timeDouble") > 0){
				PlayerPrefs.SetInt("timeDouble",PlayerPrefs.GetInt("timeDouble") - 1);
				openDouble = true;
			}
		}

	}
	///button for Skips
	public void Skips(){
		
		// Draws an unused question number from 2 to 80. After 50 questions the pool is cleared and
		// the level page is loaded.
		int nurm = NextButtonLevel3.NewNumTree (xs);
		Level3.next4++;
		Level3.currentlevel = nurm ;
		Mov.spriteName = "movie"+Level3.currentlevel;
		timer = 10f;
		B1.color = Color.white;
		B2.color = Color.white;
		B3.color = Color.white;
		B4.color = Color.white;
		Dou.enabled = true;
		Fifi.enabled = true;
		te2 = false;
		te1 = false;
		if(Level3.next4> 50){
			NextButtonLevel3.numTree.Clear();
			SceneManager.LoadScene("LevePage");
		}

	}
	/// <summary>
	/// Time.deltaTime inside FixedUpdate gives the fixed step, so the clock falls in seconds. Once
	/// it reaches zero, te2 makes the timeout branch run a single time, marking the answer wrong
	/// and locking the lifelines and exit.
	/// </summary>
	void RuningTime(){
		if(te1 == false){
			if(timer > 0){
				timer -= Time.deltaTime;
				Tim.text = ""+timer.ToString("f0");
			}else{
				if(te2 == false){
					ButtonLevel3.isFalse = true;
					GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);
					te2 = true;
					ExitButtonLevel3.btnoff = true;
					Skp.enabled = false;
					Fifi.enabled = false;
					Dou.enabled = false;
					if(PlayerPrefs.GetInt("s") == 0){
						soundmanager.transform.GetChild(4).GetComponent<AudioSource>().Play();
						soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
					}
					ButtonLevel3.flages = true;
				}
				
			}

		}
	}
}

/*
 * Runs the quiz screen's countdown and its three lifelines. FixedUpdate drives the timer only when
 * HelpOncePref is 1, playing a tick about every 0.9 s until an answer is picked. When the timer
 * reaches zero, the question is marked lost and the same panel ButtonLevel6 uses is opened.
 * Fifty-fifty and extra time each work once per question through the static sc1/sc2 flags, which
 * NextButtonLevel6 clears. Their openFifty/openDouble flags tell ButtonLevel6.Run whether a stored
 * charge was spent. Skip draws a fresh question without scoring.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class MainMenuLevel6 : MonoBehaviour {
	public GameObject timers;
	public GameObject Skips1;
	public GameObject DoubleTimers;
	public GameObject Currentlvl;
	public GameObject Totalsc;
    public GameObject Fifty;
	UILabel Tim;
	UILabel Currnt;
	UILabel Total;
	
	public static bool sc1;
    public static bool sc2;
	/// <summary>
	/// Upper bound passed to NewNumber, which excludes it, so question numbers fall between 2 and
	/// 25.
	/// </summary>
	int lr =26;
	public static bool openFifty;
	public static bool openDouble;
	int t;
	public static float timer = 10f; 
	
	
	
	Animator failed;
	
	
	
	public GameObject Fifty_print;
	public GameObject Time_DPrint;
	UILabel fifty_print;
	UILabel DTime_print;
	UIButton skips1;
	UIButton doubl;
	UIButton Fift;
	public static bool te1;
	public static bool te2;
	public GameObject bt1;
	public GameObject bt2;
	public GameObject bt3;
	public GameObject bt4;
	UISprite B1;
	UISprite B2;
	UISprite B3;
	UISprite B4 ;
	public GameObject MovImag;
	UISprite Mov;
    public static bool fif;
	private bool _Wait;
    private GameObject soundmanager;
    BoxCollider Skp;
    BoxCollider Dou;
    BoxCollider Fifi;
	// Use this for initialization
	void Start () {
		DTime_print = Time_DPrint.GetComponent<UILabel>();
		fifty_print = Fifty_print.GetComponent<UILabel>();
        Skp = Skips1.GetComponent<BoxCollider>();
        Fifi = Fifty.GetComponent<BoxCollider>();
        Dou = DoubleTimers.GetComponent<BoxCollider>();
		Tim = timers.GetComponent<UILabel>();
		Currnt = Currentlvl.GetComponent<UILabel>();
		Total = Totalsc.GetComponent<UILabel>();
		skips1 = Skips1.GetComponent<UIButton>();
		doubl = DoubleTimers.GetComponent<UIButton>();
		Fift = Fifty.GetComponent<UIButton>();
        soundmanager = GameObject.Find("SoundManager");
		B1  = bt1.GetComponent<UISprite>();
		B2  = bt2.GetComponent<UISprite>();
		B3  = bt3.GetComponent<UISprite>();
		B4  = bt4.GetComponent<UISprite>();
		Mov = MovImag.GetComponent<UISprite>();
		
		
	}
	
	// Update is called once per frame
	void Update () {
		 // These labels are refreshed every frame from the static score and the stored lifeline
		 // counts, so changes made by other scripts show without extra calls.
		 GameObject.Find("LevelFail").transform.GetChild(1).GetComponent<UILabel>().text = ""+ButtonLevel6.Score;
Currnt.text = "CurrentLevel"+Level6.next1;
Total.text = ""+ButtonLevel6.Score;
fifty_print.text = PlayerPrefs.GetInt("fiftyCollect").ToString();
		DTime_print.text = PlayerPrefs.GetInt ("timeDouble").ToString ();


		
		

		
		
	}

	void FixedUpdate(){
		if(PlayerPrefs.GetInt("HelpOncePref") == 1 ){
		RuningTime();

		if(te1 ==false&&timer>0){
			// _Wait keeps only one tick coroutine alive at a time, giving one tick per 0.9 s
			// rather than one per physics step.
			if(_Wait == false){
				_Wait =true;
				StartCoroutine(xyz());
			}
		}

		}

	}
    IEnumerator xyz(){

    	yield return new WaitForSeconds(0.9f);
    	 if(PlayerPrefs.GetInt("s")==0){
		soundmanager.transform.GetChild(1).GetComponent<AudioSource>().Play();
		}
		_Wait =false;
    }
	public void FiftyFifty(){
		if(sc1 ==false){
		Dou.enabled = false;
		B1.color = Color.black;
		B2.color = Color.black;
		// Example: if the answer is on bt1, bt1 and bt4 stay bright. If it is on bt2, bt2 and bt3
		// stay bright. If it is on bt3 or bt4, those two stay bright because only bt1 and bt2 were
		// dimmed.
		if(bt1.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("Answer").GetComponent<AnswerLevel6>().str[Level6.currentlevel-1]){
			B1.color = Color.white;
			B3.color = Color.black;
		}
		if(bt2.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("Answer").GetComponent<AnswerLevel6>().str[Level6.currentlevel-1]){
			B2.color = Color.white;
			B4.color = Color.black;
			
		}
			sc1 = true;
			ExitButtonLevel6.btnoff = true;
			// The hint still applies with no charge left. Only openFifty, and with it the 10-point
			// reward, depends on the charge.
			if(PlayerPrefs.GetInt("fiftyCollect") >0){
				PlayerPrefs.SetInt("fiftyCollect",PlayerPrefs.GetInt("fiftyCollect")-1);
				openFifty = true;

			}
		}
	}
	/// <summary>
	/// Adds ten seconds once per question, and uses up a stored charge if one is left.
	/// </summary>
	public void TimeDouble(){
		if(sc2 == false){
			Fifi.enabled =false;
			timer +=10;
			sc2 = true;
			ExitButtonLevel6.btnoff = true;

			if (PlayerPrefs.GetInt("timeDouble")>0) {
				PlayerPrefs.SetInt("timeDouble",PlayerPrefs.GetInt("timeDouble")-1);
			
				// Run reads openDouble to give 10 points instead of 5 when the extra time came
				// from a stored charge.
				openDouble = true;

			}
		}

	}
	public void Skips(){
		int number = NextButtonLevel6.NewNumber(lr);
		// The skipped question is left unscored. Once more than 20 questions have passed, the used
		// list is cleared for the next round.
		Level6.next1++;
		Level6.currentlevel = number;
		Mov.spriteName = "movie"+Level6.currentlevel ;
		timer = 10;
		B1.color = Color.white;
		B2.color = Color.white;
		B3.color = Color.white;
		B4.color = Color.white;
		Dou.enabled = true;
		Fifi.enabled = true;
		te2 = false;
		te1 = false;
		print("Im Mad"+Level6.next1);
		if(Level6.next1 >20){
			NextButtonLevel6.numbersp.Clear();
			SceneManager.LoadScene("LevePage");
		}
	}
	void RuningTime(){
		if(te1 ==false){
			if (timer > 0) {
				// This is called from FixedUpdate, so deltaTime is the fixed step. The "f0" format
				// rounds, so 9.6 s shows as 10.
				timer -= Time.deltaTime;
				Tim.text = ""+timer.ToString ("f0");
			} else {
				// te2 makes the timeout branch run only once. The flags set here mirror
				// ButtonClick, so exit and lifelines stay blocked until a next button clears them.
				if(te2 ==false){
					ButtonLevel6.isFalse= true;
					te2= true;
					
					if(PlayerPrefs.GetInt("s")==0){
					soundmanager.transform.GetChild(4).GetComponent<AudioSource>().Play();
					soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
					}
					Skp.enabled= false;
					GameObject.Find("UiManager").transform.GetChild(17).gameObject.SetActive(true);
					Fifi.enabled = false;
					Dou.enabled = false;	
					ExitButtonLevel6.btnoff = true;
					ButtonLevel6.flages = true;
				}
			}
			
		}
	}
	
}

/*
 * Handles a tap on one answer button of the quiz. The tap stops the countdown and blocks the
 * lifelines and the exit button. It also shows the loading page for about two seconds. At 2 s the
 * button's label is compared with the stored answer for the current question, the button turns
 * green or red and the shared static Score is updated. At 2.9 s the panel at UiManager child 17
 * opens with its sound, plus an interstitial ad on even question counts. The next-question and
 * exit scripts clear the static flags set here.
 */
using UnityEngine;
using System.Collections;

public class ButtonLevel6 : MonoBehaviour {
	public GameObject Skips1;
	public GameObject DoubleTimers;
    public GameObject Fifty;
	BoxCollider Skp;
	BoxCollider Dou;
	BoxCollider Fifi;
 /// <summary>
 /// Running total for the whole 20-question round. It is static, so it survives scene loads and can
 /// be read by the menu, exit and next-question scripts. It is reset only by Level6.NewLevel.
 /// </summary>
 public static int Score =0;
	public GameObject MovieImag;
	UISprite MImages;
	public GameObject LoadingPage;
	UISprite load;
	public static bool flages;
	public GameObject CLevelScore1;
	public GameObject FLevelScore1;
	public GameObject CLevelScore2;
	public GameObject FLevelScore2;
	UILabel clevSc1;
	UILabel flevSc1;
	private GameObject soundmanager;
	UILabel clevSc2;
	UILabel flevSc2;	
	public static bool isTrue;
	public static bool isFalse;
	// Use this for initialization
	void Start () {
       Skp = Skips1.GetComponent<BoxCollider>();
       Fifi = Fifty.GetComponent<BoxCollider>();
       Dou = DoubleTimers.GetComponent<BoxCollider>();
		clevSc1 = CLevelScore1.GetComponent<UILabel>();
		flevSc1 = FLevelScore1.GetComponent<UILabel>();
		clevSc2 = CLevelScore2.GetComponent<UILabel>();
		flevSc2 = FLevelScore2.GetComponent<UILabel>();
		MImages = MovieImag.GetComponent<UISprite>();
		LoadingPage.SetActive (false);
		soundmanager = GameObject.Find ("SoundManager");
	}
	
	// Update is called once per frame
	void Update () {

		// This runs every frame, so the picture follows currentlevel as soon as Skips or a next
		// button changes it.
		MImages.spriteName = "Movie"+Level6.currentlevel;
	
	}
	IEnumerator Times(){
		// The loading page appears 0.1 s after the tap and hides at 2.1 s, just after Run has
		// judged the answer at 2 s.
		yield return new WaitForSeconds(0.1f);
		LoadingPage.SetActive (true);
		yield return new WaitForSeconds(2f);
		LoadingPage.SetActive (false);
		
	}
	IEnumerator Anim1(){
		yield return new WaitForSeconds (0.9f);
		
		isTrue = true;
		// next1 counts the questions, so the ad shows on every second panel, for example on
		// questions 2, 4 and 6.
		if (Level6.next1 % 2 == 0) {
			AdMobManager._AdMobInstance.showInterstitial();
		}
		GameObject.Find ("UiManager").transform.GetChild (17).gameObject.SetActive (true);
		if(PlayerPrefs.GetInt("s")==0){
		soundmanager.transform.GetChild(2).GetComponent<AudioSource>().Play();
		}

		
	}

	IEnumerator Anim2(){
		yield return new WaitForSeconds (0.9f);
		if(PlayerPrefs.GetInt("s")==0){
		soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
		}  
		isFalse = true;
		if (Level6.next1 % 2 == 0) {
			AdMobManager._AdMobInstance.showInterstitial();
		}
		GameObject.Find ("UiManager").transform.GetChild (17).gameObject.SetActive (true);
		print ("Anim2");
		
	}
	IEnumerator Run(){
		yield return new WaitForSeconds(2f);
	
		
		// The label is compared with the answer string indexed by currentlevel - 1, so question
		// numbers start at 1.
		if(this.gameObject.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find("Answer").GetComponent<AnswerLevel6>().str[Level6.currentlevel -1]){
			this.GetComponent<UISprite>().color = Color.green;
			StartCoroutine(Anim1());
			// Using a lifeline this question halves the reward unless it consumed a stored charge.
			// Fifty-fifty with no charges left gives 5, fifty-fifty with a charge (openFifty)
			// gives 10, and no lifeline gives 10. The open flag is cleared so a charge counts only
			// once.
			if(MainMenuLevel6.sc2 || MainMenuLevel6.sc1){
				if(MainMenuLevel6.openFifty){
					MainMenuLevel6.openFifty = false;
					Score+= 10;
					clevSc1.text = " 10";
					clevSc2.text = ""+Score;
				}else if(MainMenuLevel6.openDouble){
					MainMenuLevel6.openDouble = false;
					Score+=10;
					clevSc1.text = " 10";
					clevSc2.text = ""+Score;
				}else{


					Score+=5;
					clevSc1.text = " 5";
					clevSc2.text = ""+Score;
				}
			}else{

			Score+=10;
			clevSc1.text = "10";
			clevSc2.text = ""+Score;
			}
			// A score of 130 means thirteen 10-point answers. Reaching it unlocks level 2 unless a
			// higher level is already stored.
			if(Score >=130 && PlayerPrefs.GetInt("Level") <=1){
				PlayerPrefs.SetInt("Level",2);
			}
		}else{
			this.GetComponent<UISprite>().color = Color.red;
			StartCoroutine(Anim2());
			// A wrong answer also clears both open flags, so an unused charge bonus does not carry
			// into the next question.
			flevSc1.text = "0";
			flevSc2.text = ""+Score;
			MainMenuLevel6.openFifty = false;
			MainMenuLevel6.openDouble = false;
		}
	}
	public void ButtonClick(){
		
		// te1 stops RuningTime's countdown and its tick sound. The disabled colliders and btnoff
		// keep the lifelines and exit from acting while the result is pending.
		flages = true;
		MainMenuLevel6.te1 = true;

		StartCoroutine(Run());
		StartCoroutine(Times());
		Skp.enabled = false;
		Fifi.enabled = false;
		Dou.enabled = false;	
		ExitButtonLevel6.btnoff = true;
	}
}

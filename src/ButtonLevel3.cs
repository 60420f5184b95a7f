/*
 * Scores a tap on one answer button. The tap freezes the timer, locks the lifelines and the exit,
 * and shows a loading page. Two seconds later the button's label is compared with the stored
 * answer, the button is coloured and the answer scored, and half a second after that a result
 * panel and a sound follow.
 */
using UnityEngine;
using System.Collections;

public class ButtonLevel3: MonoBehaviour {
	/// <summary>
	/// Static, so the total carries across questions and scenes until Level3.NewLevel resets it.
	/// </summary>
	public static int Score = 0;
	GameObject soundmanager;
	public GameObject Skips1,DoubleTimers,Fifty; // ref for button
	private BoxCollider Skp,Dou,Fifi;
	public GameObject MovieImag; // ref for button
	private UISprite MImages;
	public GameObject LoadingPage;
	private UISprite load;
	public static bool flages = false;
	public GameObject CLevelScore1, FLevelScore1,CLevelScore2,FLevelScore2;// ref for lable
	private UILabel clevSc1, flevSc1,clevSc2,flevSc2; // lable
	public static bool isTrue = false, isFalse = false;
	// Use this for initialization
	void Start () {
		Skp = Skips1.GetComponent<BoxCollider>();
		Fifi = Fifty.GetComponent<BoxCollider>();
		Dou = DoubleTimers.GetComponent<BoxCollider> ();
		clevSc1 = CLevelScore1.GetComponent<UILabel>();
		flevSc1 = FLevelScore1.GetComponent<UILabel> ();
		clevSc2 = CLevelScore2.GetComponent<UILabel> ();
		flevSc2 = FLevelScore2.GetComponent<UILabel> ();
		MImages = MovieImag.GetComponent<UISprite>();
		LoadingPage.SetActive (false);
		soundmanager = GameObject.Find("SoundManager");
	}
	
	// Update is called once per frame
	void Update () {
		MImages.spriteName = "Movie"+Level3.currentlevel;
	}
	/// <summary>
	/// Shows the loading page from 0.1 to 2.1 seconds after the click, which covers the two-second
	/// wait in Run.
	/// </summary>
	IEnumerator Times(){
		
		yield return new WaitForSeconds(.1f);
		LoadingPage.SetActive(true);
		yield return new WaitForSeconds(2f);
		LoadingPage.SetActive(false);
		
	}
	IEnumerator Anim1(){
		yield return new WaitForSeconds(.5f);
		isTrue = true;
		// An interstitial ad follows every even question count, such as 2 or 4.
		if (Level3.next4 % 2 == 0) {
			AdMobManager._AdMobInstance.showInterstitial ();
		}
		GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);
		if(PlayerPrefs.GetInt("s") == 0)
			soundmanager.transform.GetChild(2).GetComponent<AudioSource>().Play();
	}
	IEnumerator Anim2(){
		yield return new WaitForSeconds(.5f);
		isFalse = true ;
		if (Level3.next4 % 2 == 0) {
			AdMobManager._AdMobInstance.showInterstitial ();
		}
		GameObject.Find("UI Root").transform.GetChild(11).gameObject.SetActive(true);
		if(PlayerPrefs.GetInt("s") == 0)
			soundmanager.transform.GetChild(3).GetComponent<AudioSource>().Play();
	}

	IEnumerator Run(){
		yield return new WaitForSeconds(2f);
		// currentlevel counts questions from 1, while the answer array is indexed from 0.
		if(this.gameObject.transform.GetChild(0).GetComponent<UILabel>().text == GameObject.Find ("ButtonAndAnswer").GetComponent<AnswerLevel3> ().str [Level3.currentlevel - 1]){
			GetComponent<UISprite>().color = Color.green;
			StartCoroutine(Anim1());
			// If a lifeline was pressed, a correct answer earns 10 only when a stored lifeline was
			// consumed and 5 otherwise; without a lifeline it earns 10. The consumed flag is
			// cleared so the bonus applies only once.
			if(MainMenuLevel3.sc2 || MainMenuLevel3.sc1){
			
				if(MainMenuLevel3.openFifty){
					MainMenuLevel3.openFifty = false;
					Score = Score + 10;
					clevSc1.text = " 10";
					clevSc2.text =""+Score; 

				}else if(MainMenuLevel3.openDouble){
					MainMenuLevel3.openDouble = false;
					Score = Score + 10;
					clevSc1.text = "10";
					clevSc2.text =""+Score; 
				
				}
				else{

					Score = Score + 5;
					clevSc1.text = " 5";
					clevSc2.text =""+Score; 
				}
			}
			else{
				Score = Score + 10;
				clevSc1.text = "10";
				clevSc2.text =""+Score; 

			}
			// Example: 395 plus 10 gives 405, which raises a saved Level of 4 or lower to 5; a
			// higher saved level is left alone.
			if(Score >= 400 && PlayerPrefs.GetInt("Level") <= 4){
				PlayerPrefs.SetInt ("Level",5);
			}

		}
		else{
			GetComponent<UISprite>().color = Color.red;
			StartCoroutine(Anim2());
			flevSc1.text = "0";
			flevSc2.text =""+Score;
			MainMenuLevel3.openFifty = false;
			MainMenuLevel3.openDouble = false;
			}

		}
	public void ButtonClick(){

		// te1 freezes the countdown in MainMenuLevel3, and btnoff keeps the exit button inert
		// until a next-question handler clears it.
		flages = true;
		MainMenuLevel3.te1 = true;
		StartCoroutine(Run());
		StartCoroutine(Times());
		Skp.enabled = false;
		Fifi.enabled = false;
		Dou.enabled = false;
		ExitButtonLevel3.btnoff = true;
		
	}
	
	
	
}

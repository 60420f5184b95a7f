/*
 * Judges a tap on one answer button and shows the result. ButtonClick raises shared static flags,
 * disables the skip, 50-50 and time-double colliders, blocks the exit button, and starts two
 * coroutines. Run waits two seconds, compares the button's label with the expected answer, colours
 * the button, updates the score labels, and then starts Anim1 or Anim2. Those set isTrue or
 * isFalse, may show an interstitial ad, open the result panel and play a sound. Times shows the
 * loading page over most of Run's wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;




public class ButtonLevel4 : MonoBehaviour {

	public GameObject MovieImag;
	UISprite MImages;
	public GameObject LoadingPage;
	UISprite load;

	public static bool flages=false;

	/// <summary>
	/// Static, so the running total survives scene loads and is read by the exit and next-question
	/// scripts; Level4.NewLevel resets it to 0.
	/// </summary>
	public static int Score = 0;

	public GameObject CLevelScore1;
	public GameObject FLevelScore1;

	public GameObject CLevelScore2;
	public GameObject FLevelScore2;

	UILabel clevSc1;
	UILabel flevSc1;
	UILabel clevSc2;
	UILabel flevSc2;

	public GameObject Skips1;
	public GameObject DoubleTimers;
	public GameObject Fifty;

	BoxCollider Skp;
	BoxCollider Dou;
	BoxCollider Fifi;

	public static bool isTrue=false;
	public static bool isFalse=false;

	private GameObject soundmanager;


	void Start () {
		soundmanager = GameObject.Find ("SoundManager");

		Skp = Skips1.GetComponent<BoxCollider> ();
		Fifi = Fifty.GetComponent<BoxCollider> ();
		Dou = DoubleTimers.GetComponent<BoxCollider> ();

		clevSc1 = CLevelScore1.GetComponent<UILabel> ();
		flevSc1 = FLevelScore1.GetComponent<UILabel> ();
		clevSc2 = CLevelScore2.GetComponent<UILabel> ();
		flevSc2 = FLevelScore2.GetComponent<UILabel> ();
		MImages = MovieImag.GetComponent<UISprite> ();

		LoadingPage.SetActive (false);

	}
	
	
	void Update () {
		// Set again every frame, so a change of Level4.currentlevel elsewhere shows without an
		// explicit refresh; for example, 7 gives "Movie7".
		MImages.spriteName = "Movie" + Level4.currentlevel;
	}



	IEnumerator Times(){
		
		
		
		yield return new WaitForSeconds (0.1f);
		
		
		LoadingPage.SetActive (true);
		yield return new WaitForSeconds (2f);
		LoadingPage.SetActive (false);
		
		
		
	}
	


	IEnumerator Anim1(){

		yield return new WaitForSeconds (0.5f);
				isTrue = true;
				// An ad shows on every second question: next5 of 4 shows one, 5 does not.
				if (Level4.next5 % 2 == 0) {
					AdMobManager._AdMobInstance.showInterstitial ();
				}
					// The result panel is found by child index 11 of "UI Root", so reordering
					// those children breaks it; NextButtonLevel4 hides the same child.
					GameObject.Find ("UI Root").transform.GetChild (11).gameObject.SetActive (true);
	//      if your sound is off then the sound play is off
				if (PlayerPrefs.GetInt ("s") == 0) {
					soundmanager.transform.GetChild (2).GetComponent< AudioSource> ().Play ();
					}



	}




	//......red.......
	IEnumerator Anim2(){

		yield return new WaitForSeconds (0.5f);
					isFalse = true;
					if (Level4.next5 % 2 == 0) {
						AdMobManager._AdMobInstance.showInterstitial ();
					}
					GameObject.Find ("UI Root").transform.GetChild (11).gameObject.SetActive (true);
							if (PlayerPrefs.GetInt ("s") == 0) {
								soundmanager.transform.GetChild (3).GetComponent< AudioSource> ().Play ();
							}
							print ("Anim2");
						}


	IEnumerator Run(){


		yield return new WaitForSeconds (2f);

		// currentlevel is 1-based, so question 1 reads answer index 0.
		if (gameObject.transform.GetChild (0).GetComponent<UILabel>().text == GameObject.Find("ButtonAndAnswer4").GetComponent<AnswerLevel4>().str[Level4.currentlevel - 1]){

			gameObject.GetComponent <UISprite>().color=Color.green;   // your answer is right then background change to green
			StartCoroutine (Anim1());
			// Points: no helper gives 10. A helper that spent a stocked item (openFifty or
			// openDouble, set only when stock was above 0) gives 10 and clears its flag. A helper
			// pressed with no stock gives 5; for example, 40 becomes 45.
			if (MainMenuLevel4.sc2 || MainMenuLevel4.sc1) {    //when you click on 50-50 and time-double
				if (MainMenuLevel4.openFifty) {
					MainMenuLevel4.openFifty = false;
					Score+=10;
					clevSc1.text=" 10";
					clevSc2.text = ""+ Score;

				} else if (MainMenuLevel4.openDouble) {
					MainMenuLevel4.openDouble = false;
					Score+=10;
					clevSc1.text=" 10";
					clevSc2.text = ""+ Score;

				} else {
					Score+=5 ;      //if only one is click then score is high-5
					clevSc1.text="5";
					clevSc2.text = ""+ Score;
				}
			} else {
				Score+=10;        //if your answer is right
				clevSc1.text="10";
				clevSc2.text = ""+ Score;
				
			}
			// Unlocks level 6 at 450 points, but only raises a saved "Level" of 5 or less.
			if (Score >=450 && PlayerPrefs.GetInt("Level")<=5) {
				PlayerPrefs.SetInt ("Level", 6);
			}
			

			
			
			
			
			
		}
		else{
			gameObject.GetComponent <UISprite>().color=Color.red;
			StartCoroutine(Anim2());  // if answer is wrong then red
			flevSc1.text="0";
			flevSc2.text = ""+ Score;
			// A wrong answer leaves Score unchanged and drops any spent-item flag, so it can't
			// lift the next question's points.
			MainMenuLevel4.openFifty = false;
			MainMenuLevel4.openDouble = false;
		}
			
		
		
	}

	public void ButtonClick(){
		flages = true;
		// te1 stops MainMenuLevel4's countdown and tick sound while the answer is judged.
		MainMenuLevel4.te1 = true;
		StartCoroutine (Run ());
		StartCoroutine (Times ());

		Skp.enabled = false;          // until the score board not showing then diabled
		Fifi.enabled = false;
		Dou.enabled = false;
		ExitButtonLevel4.btnoff = true;   // not click on exit button until score board not int the screen
	}
}

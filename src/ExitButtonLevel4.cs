/*
 * Leaves for the "HomePage" scene unless btnoff is set; btnoff is set while an answer is judged or
 * a helper is used, and NextButtonLevel4 clears it. Before leaving, the current Score is saved to
 * "FifthScore" when it beats the stored value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ExitButtonLevel4 : MonoBehaviour {

	public static bool btnoff=false;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ExitButt(){
		if (!btnoff) {
			if (PlayerPrefs.GetInt ("FifthScore") < ButtonLevel4.Score) {

				PlayerPrefs.SetInt ("FifthScore", ButtonLevel4.Score);
				int totalscore = PlayerPrefs.GetInt ("FirstScore")
				+ PlayerPrefs.GetInt ("SecondScore") 
				+ PlayerPrefs.GetInt ("ThirdScore") 
				+ PlayerPrefs.GetInt ("FourScore") 
				+ PlayerPrefs.GetInt ("FifthScore") 
				+ PlayerPrefs.GetInt ("SixScore");
			}
			SceneManager.LoadScene ("HomePage");
			ButtonLevel4.flages = false;
		}
			
	}




}

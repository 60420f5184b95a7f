/*
 * Keeps one persistent object that activates Google Play Games and signs the local user in once
 * per run, storing the result in static fields. Awake allows a single instance across scene loads,
 * and Start authenticates only while startAuth is still set. OnGUI shows the login text and
 * _GoogleService's status texts when DebugPlayServices, copied each frame in Update, is on.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class vGPGS_LoginScript : MonoBehaviour {
	public static string leaderBoardId="YOUR_LEADERBOARD_ID";
	public bool DebugPlayServices;
	public static vGPGS_LoginScript _vGPGSInstance;
	public static bool startAuth=true;
	public static bool _debug;
	public static bool isConnected;
	static string logName;
	void Awake(){
		// A copy that arrives with a later scene is destroyed at once, so only the first object
		// survives.
		if (_vGPGSInstance) {
			DestroyImmediate(gameObject);
		} else {
			DontDestroyOnLoad(gameObject);
			_vGPGSInstance=this;
		}
	}
	
	// Use this for initialization
	void Start () {
		if (startAuth) {
			// startAuth is static and cleared before activation, so a later instance never
			// activates or authenticates again.
			startAuth=false;
			GooglePlayGames.PlayGamesPlatform.Activate();
			if(!Social.localUser.authenticated){

				logName="Authenticating";

				Social.localUser.Authenticate((bool success) => {
					if (success){
						isConnected =success;
						logName=("LogIn Successful : "+Social.localUser.userName);
					}else{
						logName=("LogIn UnSuccessful");
						isConnected =success;
					}
				});
			}
			
		}
	}
	void Update(){
		_debug = DebugPlayServices;
	}


	void OnGUI(){
		if (_debug) {
			// The rows sit from 75% to 95% of the screen height in 5% steps, and each is half the
			// screen wide.
			GUI.Label (new Rect (0.1f * Screen.width, 0.75f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), logName);
			GUI.Label (new Rect (0.1f * Screen.width, 0.8f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._scoreSubmit);
			GUI.Label (new Rect (0.1f * Screen.width, 0.85f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._unlockAch);
			GUI.Label (new Rect (0.1f * Screen.width, 0.9f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._showlockedAch);
			GUI.Label (new Rect (0.1f * Screen.width, 0.95f * Screen.height, 0.5f * Screen.width, 0.1f * Screen.height), _GoogleService._incAch);

		}
	}
}

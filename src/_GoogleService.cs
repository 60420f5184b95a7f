/*
 * Static wrappers around Unity's Social API and the Google Play Games platform for scores,
 * achievements and their UIs. Each reporting call is asynchronous, and its callback stores a
 * success or failure message in one of four static strings. vGPGS_LoginScript draws these strings
 * on screen while debugging is on, and DebugRefresh sets all four back to "Not Used".
 */
using UnityEngine;

public class _GoogleService : MonoBehaviour {

	public static string _scoreSubmit = "Not Used";
	public static string _unlockAch = "Not Used";
	public static string _showlockedAch = "Not Used";
	public static string _incAch = "Not Used";


	public static void SubmitScore(int Score,string LeaderBoardID){
		Social.ReportScore (Score,LeaderBoardID, success => {
			if(success){
				_scoreSubmit=("Score Submit Successful "+Score);
			}else{
				_scoreSubmit=("Score Submit UnSuccessful :ERROR:");
			}
		});

	}

	public static void UnlockAchievement(string AchievementID){
		// Reporting 100.0 progress unlocks the achievement.
		Social.ReportProgress (AchievementID, 100.0, success=>{
			if(success){
				_unlockAch=("Achievement UnLock Successful");
			}else{
				_unlockAch=("Achievement UnLock UnSuccessful");
			}
		});
	}

	public static void ShowLockedAchievement(string AchievementID){
		// Reporting 0.0 progress sends the achievement without adding any progress.
		Social.ReportProgress (AchievementID, 0.0, success=>{
			if(success){
				_showlockedAch=("Show Locked Achievement Successful");
			}else{
				_showlockedAch=("Show Locked Achievement UnSuccessful");
			}
		});
	}

	public static void IncrementalAchievement(int steps,string AchievementID){
		
		// This call goes through the Play Games platform directly rather than through Social, and
		// its message records how many steps were sent.
		GooglePlayGames.PlayGamesPlatform.Instance.IncrementAchievement (AchievementID, steps, success=>{
			if(success){
				_incAch=("Incremental Achievement Successful. Steps: "+steps);
			}else{
				_incAch=("Incremental Achievement UnSuccessful :ERROR:");
			}
		});
	}

	public static void ShowLeaderBoard(string LeaderBoardID){
		GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI (LeaderBoardID);
	}

	public static void ShowAchievement(){
		Social.ShowAchievementsUI();
	}

	public static bool isConnected(){
		// Reads the flag that the login callback sets, which stays false until authentication
		// succeeds.
		return vGPGS_LoginScript.isConnected;
	}

	public static void DebugRefresh(){
		_scoreSubmit = "Not Used";
		_unlockAch = "Not Used";
		_showlockedAch = "Not Used";
		_incAch = "Not Used";
	}

}

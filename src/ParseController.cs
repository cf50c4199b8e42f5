/*
 * Five seconds after start, this uploads per-level play statistics from PlayerPrefs to a Parse
 * cloud record that is keyed by a user id kept in PlayerPrefs. If no id is stored yet, a new
 * record is created with a random id and empty share and purchase fields; after that save
 * succeeds, the id is stored and the sync starts over. Otherwise the record is fetched by id into
 * lastMySave, and saveNewData writes the level string and the share and purchase strings back to
 * it. Parse callbacks only set the task1, task2 and task3 flags, and coroutines poll those flags
 * once a second to run the next step.
 */
using System.Collections;
using Parse;
using UnityEngine;
using System.Collections.Generic;

public class ParseController : MonoBehaviour
{
	string className;
	/// <summary>
	/// Holds the id made by makeRandomName; it is copied to PlayerPrefs only after the new record
	/// has saved.
	/// </summary>
	string USER_ID = string.Empty;	
	/// <summary>
	/// Each task flag is -1 while its Parse call is pending, 1 on success and 0 on failure; a
	/// polling coroutine keeps going only while its flag is -1.
	/// </summary>
	int task1 = 0;
	int task2 = 0;
	int task3 = 0;	
	/// <summary>
	/// Set by the query in saveLevelsData; saveNewData writes through it, so it is usable only
	/// after task2 has reached 1.
	/// </summary>
	ParseObject lastMySave;

	void Start ()
	{		
		className = "PlayRecords5";
		StartCoroutine (startByDelay ());
	}

	IEnumerator startByDelay ()
	{
		yield return new WaitForSeconds (5);		
		saveLevelsData();
	}

	void makeRandomName ()
	{
		string myLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
		string mySmallLetters = string.Empty;		
		
		// Builds 15 characters, each drawn from the 62 letters and digits; the integer
		// Random.Range excludes its upper bound, so each index is 0 to 61.
		for (int i = 1; i <= 15; i++) { 
			string myLetter = myLetters.Substring (UnityEngine.Random.Range (0, myLetters.Length), 1);  
			mySmallLetters += myLetter;
		}
		
		Debug.Log ("Random name : " + mySmallLetters);
		
		USER_ID = mySmallLetters;
	}
	
	void makeMyUser ()
	{	
		if (PlayerPrefs.GetString ("USER_ID") == string.Empty) {
			var myObgject = new ParseObject (className);
			makeRandomName ();
			myObgject ["USER_ID"] = USER_ID;		
			myObgject ["hato"] = "Android";				
			myObgject ["Share_Twitter_FB"] = string.Empty;
			myObgject ["Share_WeekReward"] = string.Empty;	
			myObgject ["Share_Information"] = string.Empty;	
			myObgject ["Share_Win"] = string.Empty;
			myObgject ["BuySSS"] = string.Empty;
			myObgject ["BuyItems"] = string.Empty;
			myObgject ["SeasionSSS"] = string.Empty;
			Debug.Log ("t ----------------------------------> Start Making User ...");
			// Set to -1 before the poller starts, so its first check sees a pending save rather
			// than a failure.
			task1 = -1;
			StartCoroutine (checkForTask1End());		
			myObgject.SaveAsync().ContinueWith (t => {	
				if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled) {				
					task1=1;			
					Debug.Log ("t ----------------------------------> User Made");				
				} else {
					task1=0;
					Debug.Log ("t ----------------------------------> User Make Failed");
				}
			});
		}
	}
	
	/// <summary>
	/// On success this stores the id and calls saveLevelsData again, which now takes the query
	/// branch. On 0 the polling stops and no id is stored, so the next launch creates a record
	/// again.
	/// </summary>
	IEnumerator checkForTask1End ()
	{
		yield return new WaitForSeconds (1);
		if (task1 == 1) { 
			PlayerPrefs.SetString ("USER_ID", USER_ID);
			saveLevelsData ();
		}
		if (task1 == -1) {
			StartCoroutine (checkForTask1End ());
		}
	}

	IEnumerator checkForTask2End ()
	{
		yield return new WaitForSeconds (1);
		if (task2 == 1) {
			saveNewData ();			
		}
		if (task2 == -1) {			
			StartCoroutine (checkForTask2End ());
		}		
	}
	
	
	IEnumerator checkForTask3End ()
	{	
		yield return new WaitForSeconds (1);
		if (task3 == 1) {					
			// Records maxLevel-1, the number of levels just uploaded; saveLevelsData compares
			// against this value.
			PlayerPrefs.SetInt("ParseMaxLevelSave",LevelController.maxLevel-1);
		}
		if (task3 == -1) {					
			StartCoroutine (checkForTask3End ());
		}
	}
	
	void saveNewData ()
	{
		string saveOnceString = string.Empty;
		// Covers levels 1 to maxLevel-1, and each entry starts with a '|' because saveOnceString
		// starts empty. For example, two levels give "|1,a,b,...|2,a,b,...". With maxLevel of 1 or
		// less, the result is an empty string.
		for (int i=1; i<=LevelController.maxLevel-1; i++) {			
			string saveOnce = string.Format ("{0},{1},{2},{3},{4},{5},{6},{7},{8}",i.ToString (),PlayerPrefs.GetInt ("numOfPlays" + i.ToString ()),PlayerPrefs.GetInt ("numOfPlaysEasy" + i.ToString ()),PlayerPrefs.GetInt ("numOfLastShot" + i.ToString ()),PlayerPrefs.GetInt ("numOfWins" + i.ToString ()),PlayerPrefs.GetInt ("numOfRevives" + i.ToString ()),PlayerPrefs.GetInt ("hasPassedByRevive" + i.ToString ()),PlayerPrefs.GetInt ("ReviveCost" + i.ToString ()),PlayerPrefs.GetInt ("numOfShots" + i.ToString ()));			
			saveOnceString = string.Format ("{0}|{1}",saveOnceString, saveOnce);
		}			
		
		Debug.Log ("SSSSSSSSS");
		Debug.Log (" SeasionSSS SeasionSSS SeasionSSS Save : " + PlayerPrefs.GetString ("SeasionSSS"));

		lastMySave ["SeasionSSS"] = (object)PlayerPrefs.GetString ("SeasionSSS");
		lastMySave ["LevelsData"] = saveOnceString;			
		// The PlayerPrefs keys use hyphens, while the record fields use underscores.
		lastMySave ["Share_Twitter_FB"] = PlayerPrefs.GetString("Share-Twitter-FB");		
		lastMySave ["Share_WeekReward"] = PlayerPrefs.GetString("Share-WeekReward");
		lastMySave ["Share_Information"] = PlayerPrefs.GetString("Share-Information");
		lastMySave ["Share_Win"] = PlayerPrefs.GetString("Share-Win");
		lastMySave ["BuySSS"] = PlayerPrefs.GetString("BuySSS");
		lastMySave ["BuyItems"] = PlayerPrefs.GetString("BuyItems");

		Debug.Log (" SeasionSSS SeasionSSS SeasionSSS Save : " + PlayerPrefs.GetString ("SeasionSSS"));						
		task3 = -1;
		StartCoroutine (checkForTask3End ());
		lastMySave.SaveAsync ().ContinueWith (t2 => {
			if (t2.IsCompleted && !t2.IsFaulted && !t2.IsCanceled) {
				Debug.Log ("complete : " + t2.ToString ());
				Debug.Log ("t ----------------------------------> Saved Until maxlevel");
				task3=1;
			} else {				
				Debug.Log ("t ----------------------------------> Saved Uncomplete");
				task3=0;
			}
		});
		
	}

	void saveLevelsData(){
		if (PlayerPrefs.GetString ("USER_ID") == string.Empty) {
			makeMyUser ();
		} else {		
			// Example: with ParseMaxLevelSave at 10, the query runs whenever maxLevel is greater
			// than -90.
			if(LevelController.maxLevel>PlayerPrefs.GetInt("ParseMaxLevelSave")-100){
				Debug.Log ("t ----------------------------------> Start Query ...");
				task2 = -1;
				StartCoroutine (checkForTask2End());
				var query = ParseObject.GetQuery (className).WhereEqualTo ("USER_ID", PlayerPrefs.GetString ("USER_ID"));			
				// If the task is faulted or canceled, task2 becomes 0, so checkForTask2End stops
				// and saveNewData is not run.
				query.FirstAsync ().ContinueWith (t => {
					if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled) {
						Debug.Log ("t ----------------------------------> Query OK - userfound in query");
						ParseObject result = t.Result;						
						lastMySave = result;
						Debug.Log ("lastMySave hato");
						Debug.Log ("----------------");
						Debug.Log ("lastMySave hato : " + lastMySave ["hato"]);
						task2 = 1;
					} else {
						task2 = 0;
						Debug.Log ("t ----------------------------------> Query Fail - user not found");
						Debug.Log ("t ----------------------------------> " + t.ToString());
					}
				});
			}
		}
	}

	/// <summary>
	/// Sends a "BigObject" analytics event with fixed dimensions and does not wait for the result.
	/// </summary>
	void analytiiicssss()
	{		
		Dictionary<string, string> dimensions = new Dictionary<string, string>();
		dimensions.Add("level", "12");
		dimensions.Add("secondsPlayed", "184");	
		dimensions.Add("completed", "false");
		
		ParseAnalytics.TrackEventAsync("BigObject", dimensions);
	}
	
	void saveData ()
	{		
		var saveObject = new ParseObject (className);
		saveObject ["welcome"] = "1-3-2-1salam";	
		// The second save runs in the continuation whatever the first save's outcome was.
		saveObject.SaveAsync().ContinueWith (t => {			
			saveObject ["myString"] = "1-3-2-1salamsdad asd ad qwe dqw eq";
			saveObject.SaveAsync ();
		});
	}		
	
}

/*
 * Keeps login details held in GameManager's static temp fields in a JSON file under Unity's
 * persistent data path, and can restore or remove that file. Save copies the fields into a
 * PlayerLogin and writes the file, Load reads the file back into the same static fields, and
 * Delete removes it.
 */
using System;
using System.IO;
using System.IO.Compression;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SaveAndLoad : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    public static void Save ()
    {
     	PlayerLogin loginPlayer = new PlayerLogin ();
		loginPlayer.username = GameManager.templogin;
		loginPlayer.fbid = GameManager.tempfbid;
		loginPlayer.userfirstname = GameManager.tempuserfirstname;
		loginPlayer.useremail = GameManager.tempuseremail;

		// WriteAllText replaces any earlier file whole.
		File.WriteAllText (Application.persistentDataPath + "/playerLogin.dat", JsonUtility.ToJson (loginPlayer));
     
    }
    
    
    public static void Load()
    {
		if(File.Exists(Application.persistentDataPath + "/playerLogin.dat")) 
        {
			PlayerLogin loginPlayer;
			try {
				// A malformed file makes JsonUtility throw ArgumentException, so Load returns and
				// GameManager's fields stay unchanged.
				loginPlayer = JsonUtility.FromJson<PlayerLogin> (File.ReadAllText (Application.persistentDataPath + "/playerLogin.dat"));
			} catch (ArgumentException) {
				return;
			}
			if (loginPlayer == null) {
				return;
			}
         
			GameManager.templogin = loginPlayer.username;
			GameManager.temppass = loginPlayer.password;
			GameManager.tempfbid = loginPlayer.fbid;
			GameManager.tempuserfirstname = loginPlayer.userfirstname;
			GameManager.tempuseremail = loginPlayer.useremail;        
         
		} 
    }
    
    public static void Delete()
    {
		if(File.Exists(Application.persistentDataPath + "/playerLogin.dat")) {
			File.Delete(Application.persistentDataPath + "/playerLogin.dat");
        }
    }
}

/// <summary>
/// Its public string fields become JSON keys of the same names.
/// </summary>
[Serializable]
class PlayerLogin
{
	public string username;
	public string password;
	public string fbid;
	public string userfirstname;
	public string useremail;
}

/*
 * Downloads rating data once, caches the response text with ES2 under a tagged key, then parses
 * the cached text as a plist and logs two of its entries, keeping the object alive across scene
 * loads meanwhile.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RattingDownloadObject : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		StartCoroutine(startRatting());
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	public void Awake()
	{
		DontDestroyOnLoad (gameObject);
	}

	IEnumerator startRatting()
	{
		WWW www = new WWW (GamePublic.urlratting);
		yield return www;
		// On a failed request nothing is saved, so the load below reads whatever text an earlier
		// run cached under this key.
		if (www.error == null) {
			ES2.Save (www.text, GamePublic.sceneObjectFile+"?tag=Ratting");
		}
		print (" == save ratting == ");
		Destroy (gameObject);
		Dictionary<string,object> dict = (Dictionary<string,object>)PlistCS.Plist.readPlistSource(ES2.Load<string>(GamePublic.sceneObjectFile + "?tag=Ratting"));
		print ("///////////////Ratting Game Objects Fetched/////////////////");
		Debug.Log(dict["rateCounter"]);
		Debug.Log(dict["CanshowCustomPopup"]);
	}

}

/*
 * Parses a plist string saved under the "Ratting" tag of the scene object file and uses its flags
 * to decide on the iOS store review prompt. Once the prompt is requested, it saves true under
 * "isRating" so that later calls stop early.
 */
using UnityEngine;

public class function : MonoBehaviour
{


	void showCustomPopup ()
	{
		if (ES2.Exists (GamePublic.sceneObjectFile + "?tag=Ratting")) {
			System.Collections.Generic.Dictionary<string, object> rateSource = (System.Collections.Generic.Dictionary<string, object>)PlistCS.Plist.readPlistSource (ES2.Load<string> (GamePublic.sceneObjectFile + "?tag=Ratting"));
			// The popup name and text are read only when CanshowCustomPopup is exactly "YES".
			if (rateSource ["CanshowCustomPopup"].ToString () == "YES") {
				string PopupName = rateSource ["custom_popup_name"].ToString ();	
				string text = rateSource ["custom_popup_text"].ToString ();
			}
		}
	
	}

	public static void showCustomRate (int indexGameover)
	{
		// A saved true value under isRating ends the call before the plist is loaded.
		if (ES2.Exists (GamePublic.sceneObjectFile + "?tag=isRating") && ES2.Load<bool> (GamePublic.sceneObjectFile + "?tag=isRating")) {
			return;
		}
		if (ES2.Exists (GamePublic.sceneObjectFile + "?tag=Ratting")) {
				System.Collections.Generic.Dictionary<string, object> rateSource = (System.Collections.Generic.Dictionary<string, object>)PlistCS.Plist.readPlistSource (ES2.Load<string> (GamePublic.sceneObjectFile + "?tag=Ratting"));
				Debug.Log ("indexGameOver:" + indexGameover + " == " + rateSource ["rateCounter"].ToString ());
				// A review is requested only when indexGameover is a multiple of rateCounter and
				// CanRate_ is "YES"; with a rateCounter of 3, it fires at 3, 6 and 9.
				if (indexGameover % int.Parse (rateSource ["rateCounter"].ToString ()) == 0 && rateSource ["CanRate_"].ToString () == "YES") {
					UnityEngine.iOS.Device.RequestStoreReview ();
					ES2.Save (true, GamePublic.sceneObjectFile + "?tag=isRating");
				}
			}

		}
}

/*
 * Tests RattingDownloadObject and function.showCustomRate through the ES2 stub, which keeps each
 * tag in its own file named after GamePublic.sceneObjectFile; the constructor gives each test a
 * fresh temporary name so saved tags don't carry over.
 */
using System.IO;
using Xunit;

public class RattingDownloadObjectTests
{
	public RattingDownloadObjectTests ()
	{
		GamePublic.sceneObjectFile = Path.GetTempFileName ();
	}

	static string Settings (string canRate)
	{
		return "<plist><dict><key>rateCounter</key><integer>3</integer><key>CanRate_</key><string>" + canRate + "</string><key>CanshowCustomPopup</key><string>NO</string></dict></plist>";
	}

	[Fact]
	public void StartSavesTheFetchedSettings ()
	{
		string file = Path.GetTempFileName ();
		File.WriteAllText (file, Settings ("YES"));
		GamePublic.urlratting = "file://" + file;
		new RattingDownloadObject ().SendMessage ("Start");
		GamePublic.urlratting += "x";
		new RattingDownloadObject ().SendMessage ("Start");
		// After a second Start against a path with x appended, the settings from the first fetch
		// must still be stored.
		Assert.Equal (Settings ("YES"), ES2.Load<string> (GamePublic.sceneObjectFile + "?tag=Ratting"));
	}

	[Theory]
	[InlineData (2, "YES", false)]
	[InlineData (3, "YES", true)]
	[InlineData (3, "NO", false)]
	public void ShowCustomRateStoresIsRatingWhenTheCheckPasses (int indexGameover, string canRate, bool stored)
	{
		ES2.Save (Settings (canRate), GamePublic.sceneObjectFile + "?tag=Ratting");
		function.showCustomRate (indexGameover);
		Assert.Equal (stored, ES2.Exists (GamePublic.sceneObjectFile + "?tag=isRating"));
	}

	[Fact]
	public void ShowCustomRateSkipsTheSettingsOnceRated ()
	{
		ES2.Save ("no plist", GamePublic.sceneObjectFile + "?tag=Ratting");
		ES2.Save (true, GamePublic.sceneObjectFile + "?tag=isRating");
		// Passes if the call raises no exception while non-plist text is stored under Ratting.
		function.showCustomRate (3);
	}
}

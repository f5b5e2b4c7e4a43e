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
		Assert.Equal (Settings ("YES"), ES2.Load<string> (GamePublic.sceneObjectFile + "?tag=Ratting"));
	}
}

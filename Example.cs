// The engine's part: starts the downloader, then reports each game over given as an argument.
public class Example
{
	public static void Main (string[] args)
	{
		new RattingDownloadObject ().SendMessage ("Start");
		foreach (string index in args) {
			function.showCustomRate (int.Parse (index));
		}
	}
}

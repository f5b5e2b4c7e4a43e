/// <summary>
/// Static settings: the rating plist URL and the save file name.
/// </summary>
public class GamePublic
{
	public static string urlratting = "http://127.0.0.1:8000/Ratting.plist";
	public static string sceneObjectFile = "sceneObjects.txt";
}

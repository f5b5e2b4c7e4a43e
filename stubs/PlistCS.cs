// Stand-in for PlistCS, which no registry serves: hands the text on to plist-cil.
namespace PlistCS
{
	public static class Plist
	{
		public static object readPlistSource (string source)
		{
			return Claunia.PropertyList.PropertyListParser.Parse (System.Text.Encoding.UTF8.GetBytes (source)).ToObject ();
		}
	}
}

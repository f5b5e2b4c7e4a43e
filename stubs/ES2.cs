// Stand-in for Easy Save 2: each "file?tag=name" value is kept as text in a file of its own.
using System;
using System.IO;

public static class ES2
{
	static string FilePath (string identifier)
	{
		return identifier.Replace ("?tag=", ".");
	}

	public static void Save<T> (T param, string identifier)
	{
		File.WriteAllText (FilePath (identifier), param.ToString ());
	}

	public static T Load<T> (string identifier)
	{
		return (T)Convert.ChangeType (File.ReadAllText (FilePath (identifier)), typeof (T));
	}

	public static bool Exists (string identifier)
	{
		return File.Exists (FilePath (identifier));
	}
}

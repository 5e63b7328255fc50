namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2972
	{
		internal static string ReadText(string path) => System.IO.File.ReadAllText(path);
	}
}

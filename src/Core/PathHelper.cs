namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class PathHelper
	{
		internal static string Combine(string path1, string path2) => System.IO.Path.Combine(path1, path2);
	}
}

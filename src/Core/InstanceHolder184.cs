namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder184
	{
		internal static string Substring(string value, int startIndex) => value.Substring(startIndex);
	}
}

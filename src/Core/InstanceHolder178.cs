namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder178
	{
		internal static string Concat(string a, string b) => string.Concat(a, b);
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StringComparer
	{
		internal static bool AreSame(string a, string b) => object.ReferenceEquals(a, b);
	}
}

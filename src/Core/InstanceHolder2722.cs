namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2722
	{
		internal static bool AreEqual(string a, string b) => string.Equals(a, b);

		internal static bool IsMatch(string input, string pattern) => System.Text.RegularExpressions.Regex.IsMatch(input, pattern);
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder138
	{
		internal static bool AreNotEqual(string a, string b) => !string.Equals(a, b);
	}
}

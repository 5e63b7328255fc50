namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2722
	{
		internal static bool AreEqual(string a, string b) => string.Equals(a, b);
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2782
	{
		internal static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);

		internal static bool skr(string value) => string.IsNullOrEmpty(value);
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder029
	{
		internal static int GetLength(string value) => value.Length;
	}
}

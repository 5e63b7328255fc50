namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ProcessorCounter
	{
		internal static int jyg() => System.IntPtr.Size;
	}
}

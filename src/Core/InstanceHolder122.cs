namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder122
	{
		internal static System.IntPtr Get(System.Drawing.Bitmap bitmap) => bitmap.GetHicon();
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class IconConverter
	{
		internal static System.Drawing.Icon Convert(System.IntPtr handle) => System.Drawing.Icon.FromHandle(handle);
	}
}

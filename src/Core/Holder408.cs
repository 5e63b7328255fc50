namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder408
	{
		internal static System.Drawing.Bitmap Get() => Melnevo.WelraZo.Properties.Resources.AppIcon;
	}
}

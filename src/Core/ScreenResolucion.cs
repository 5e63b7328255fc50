using System.Windows.Forms;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ScreenResolucion
	{
		internal static int GetWidth() => Screen.PrimaryScreen.Bounds.Width;

		internal static int GetHeight() => Screen.PrimaryScreen.Bounds.Height;
	}
}

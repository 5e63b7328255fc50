using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder302
	{
		internal static Brush lhx() => SystemBrushes.ControlText;
	}
}

using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder290
	{
		internal static Color mdd() => Color.Black;
	}
}

using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1252
	{
		internal static Color tfq() => Color.Transparent;

		internal static Color GetColor() => tfq();
	}
}

using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1832
	{
		internal static Color tke() => Color.LimeGreen;

		internal static Color GetColor() => tke();
	}
}

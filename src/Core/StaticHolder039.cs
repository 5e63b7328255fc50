using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder039
	{
		internal static Color ohk() => Color.Transparent;
	}
}

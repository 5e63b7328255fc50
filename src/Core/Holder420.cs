using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class Holder420
	{
		// El mismo color como ARGB, sin su nombre de color del sistema.
		internal static Color mnn(Color color) => Color.FromArgb(color.ToArgb());
	}
}

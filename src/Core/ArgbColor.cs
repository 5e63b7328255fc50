using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ArgbColor
	{
		// El mismo color como ARGB, sin su nombre de color del sistema.
		internal static Color From(Color color) => Color.FromArgb(color.ToArgb());
	}
}

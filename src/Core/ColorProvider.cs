using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ColorProvider
	{
		// El color de fondo de las filas.
		internal static void nto(ref Color color) => color = SystemColors.Window;
	}
}

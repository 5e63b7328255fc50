using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class LedColors
	{
		// El color de la luz de la licencia.
		internal static Color License() => Color.Gold;

		// El color de la luz de la conexión mientras hay actividad.
		internal static Color Busy() => Color.Orange;

		// El color de la luz de la conexión sin actividad, y el fondo de la luz mientras cambia de color.
		internal static Color Ready() => Color.LimeGreen;

		// El color de la luz apagada, y el fondo de la luz cuando no cambia de color.
		internal static Color Off() => Color.Transparent;
	}
}

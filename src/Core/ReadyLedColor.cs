using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ReadyLedColor
	{
		// El color de la luz de la conexión sin actividad, y el fondo de la luz mientras cambia de color.
		internal static Color GetColor() => Color.LimeGreen;
	}
}

using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class BusyLedColor
	{
		// El color de la luz de la conexión mientras hay actividad.
		internal static Color GetColor() => Color.Orange;
	}
}

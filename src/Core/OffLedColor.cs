using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class OffLedColor
	{
		// El color de la luz apagada, y el fondo de la luz cuando no cambia de color.
		internal static Color GetColor() => Color.Transparent;
	}
}

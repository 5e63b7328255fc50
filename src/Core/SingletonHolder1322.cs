using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1322
	{
		// El color de la luz de la conexión mientras hay actividad.
		internal static Color GetColor() => Color.Orange;
	}
}

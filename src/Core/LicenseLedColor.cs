using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class LicenseLedColor
	{
		// El color de la luz de la licencia.
		internal static Color GetColor() => Color.Gold;
	}
}

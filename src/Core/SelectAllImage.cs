using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SelectAllImage
	{
		// La imagen de seleccionar todo: falta, es un espacio en blanco.
		internal static Image GetImage() => new Bitmap(16, 16);
	}
}

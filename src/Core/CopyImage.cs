using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class CopyImage
	{
		// La imagen de copiar: falta, es un espacio en blanco.
		internal static Image GetImage() => new Bitmap(16, 16);
	}
}

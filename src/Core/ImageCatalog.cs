using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ImageCatalog
	{
		// La imagen de copiar: falta, es un espacio en blanco.
		internal static Image kae() => new Bitmap(16, 16);
	}
}

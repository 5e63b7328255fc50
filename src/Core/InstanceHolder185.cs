using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder185
	{
		// La imagen de reiniciar: falta, es un espacio en blanco.
		internal static Image GetImage() => new Bitmap(16, 16);
	}
}

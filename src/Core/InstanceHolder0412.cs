using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder0412
	{
		// La imagen de configurar: falta, es un espacio en blanco.
		internal static Image GetImage() => new Bitmap(16, 16);
	}
}

using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder040
	{
		// La imagen de consultar y descargar: falta, es un espacio en blanco.
		internal static Image GetImage() => new Bitmap(16, 16);
	}
}

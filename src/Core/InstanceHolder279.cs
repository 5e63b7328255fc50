using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder279
	{
		// La imagen de seleccionar todo: falta, es un espacio en blanco.
		internal static Image seg() => new Bitmap(16, 16);
	}
}

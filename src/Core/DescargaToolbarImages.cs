using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class DescargaToolbarImages
	{
		// Las imágenes de los botones de la descarga: faltan, son espacios en blanco.
		internal static Image ConsultarYDescargar() => new Bitmap(16, 16);

		internal static Image Reiniciar() => new Bitmap(16, 16);

		internal static Image Configurar() => new Bitmap(16, 16);

		internal static Image Capturar() => new Bitmap(16, 16);
	}
}

using System.Drawing;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class DescargaImages
	{
		// Las imágenes de los botones de la descarga y del menú de su lista: faltan, son espacios en blanco.
		internal static Image ConsultarYDescargar() => new Bitmap(16, 16);

		internal static Image Reiniciar() => new Bitmap(16, 16);

		internal static Image Configurar() => new Bitmap(16, 16);

		internal static Image Capturar() => new Bitmap(16, 16);

		internal static Image Copiar() => new Bitmap(16, 16);

		internal static Image SeleccionarTodo() => new Bitmap(16, 16);
	}
}

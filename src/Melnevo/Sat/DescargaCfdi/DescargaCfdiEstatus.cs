using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Estado de la descarga de los archivos de un resultado.
	/// </summary>
	[ComVisible(false)]
	public enum DescargaCfdiEstatus
	{
		EXITOSO,
		ERROR,
		LISTO,
		PENDIENTE
	}
}

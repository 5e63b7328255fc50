using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Valores fijos de la descarga: la clave del registro de sus opciones, el portal y las páginas de sus enlaces.
	/// </summary>
	[ComVisible(false)]
	internal static class Constantes
	{
		internal const string RegistroTrabajo = @"Software\Melnevo\Melnevo_SAT";

		internal const string EliminarCancelados = "EliminarCancelados";

		internal const string UrlPortal = "https://portalcfdi.example/";

		internal const string EnlaceAcuse = "AceptacionRechazo.Solicitud.asp";

		internal const string EnlaceDetalle = "DescargaAcuseRecepcion.aspx";

		internal const string EnlaceXml = "DescargaMasivaComprobante.do";

		internal const string EnlacePdf = "DescargaMasivaComprobante.do";

		internal const string Comprobante = "{http://www.sat.gob.mx/cfd/3}Comprobante";
	}
}

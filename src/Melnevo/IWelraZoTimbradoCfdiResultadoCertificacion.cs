/*
 * Holds one certification result: the stamped document and its QrCode as bytes, together with the
 * Uuid, the SAT seal and certificate, and status fields.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoTimbradoCfdiResultadoCertificacion
	{
		string CadenaOriginal { get; set; }
		string CertificadoSat { get; set; }
		byte[] CfdiTimbrado { get; set; }
		/// <summary>
		/// Both date strings are read-only, while FechaTimbradoSpecified can still be set.
		/// </summary>
		string FechaTimbrado { get; }
		string FechaTimbradoUtc { get; }
		bool FechaTimbradoSpecified { get; set; }
		string Mensaje { get; set; }
		byte[] QrCode { get; set; }
		string SelloSat { get; set; }
		int Status { get; set; }
		bool StatusSpecified { get; set; }
		string Uuid { get; set; }
		string VersionTfd { get; set; }
	}
}

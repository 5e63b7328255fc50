/*
 * Exposes a receipt acknowledgement to COM: Uuid, reception dates, Certificate, Digest, Signature
 * and status.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasAcuseRecepcion
	{
		string Certificate { get; set; }
		string Digest { get; set; }
		string FechaRecepcion { get; set; }
		/// <summary>
		/// FechaRecepcion and its Local form share the single FechaRecepcionSpecified flag.
		/// </summary>
		string FechaRecepcionLocal { get; set; }
		bool FechaRecepcionSpecified { get; set; }
		string Mensaje { get; set; }
		string Signature { get; set; }
		int Status { get; set; }
		bool StatusSpecified { get; set; }
		string Uuid { get; set; }
	}
}

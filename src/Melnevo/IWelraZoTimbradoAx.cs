/*
 * Lets COM clients send a document through Timbrado and cancel documents by uuid, with Usuario,
 * Password and a Testing switch held as properties rather than passed on each call. Every call
 * that takes binary data has a Base64 string twin, and the Uno variants take one uuid instead of
 * an array.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoTimbradoAx
	{
		string Usuario { get; set; }
		string Password { get; set; }
		bool Testing { get; set; }
		/// <summary>
		/// The document bytes are passed by reference, and the zip flag travels with them.
		/// </summary>
		WelraZoTimbradoCfdiCertificacion Timbrado(ref byte[] cfdi, bool zip);
		WelraZoTimbradoCfdiCertificacion TimbradoBase64(string cfdiBase64, bool zip);
		/// <summary>
		/// The certificate and key arrive as DER bytes, and the key's password is a plain string.
		/// </summary>
		WelraZoTimbradoCfdiCancelacion Cancelar(ref string[] uuids, ref byte[] derCertCsd, ref byte[] derKeyCsd, string contrasenaCsd);
		WelraZoTimbradoCfdiCancelacion CancelarUno(string uuid, ref byte[] derCertCsd, ref byte[] derKeyCsd, string contrasenaCsd);
		WelraZoTimbradoCfdiCancelacion CancelarBase64(ref string[] uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd);
		/// <summary>
		/// Although the parameter is named uuids, it is a single string, matching the other Uno
		/// variant.
		/// </summary>
		WelraZoTimbradoCfdiCancelacion CancelarUnoBase64(string uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd);
		WelraZoTimbradoCfdiCancelacion EnviarSolicitudCancelacion(ref byte[] solicitudCancelacion);
		WelraZoTimbradoCfdiResultadoCertificacion CancelarPorNotaCredito(string uuid, ref byte[] derCertCsd, ref byte[] derKeyCsd, string contrasenaCsd);
	}
}

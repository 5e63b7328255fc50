/*
 * Extends the COM contract for .NET callers and hides it from COM. It declares members again with
 * richer types: results are the service types CFDICertificacion, CFDICancelacion and
 * CFDIResultadoCertificacion, and arrays are passed by value.
 */
using System.Runtime.InteropServices;
using System.Security;
using Melnevo.WelraZo.Timbrado;
using Melnevo.WelraZo.Utilerias;

namespace Melnevo
{
	[ComVisible(false)]
	public interface IWelraZoTimbrado: IWelraZoTimbradoAx
	{
		string Usuario { get; set; }
		/// <summary>
		/// This Password has the same name as the string Password in IWelraZoTimbradoAx. An
		/// implementing class must therefore implement at least one of the two explicitly, and the
		/// same applies to TimbradoBase64.
		/// </summary>
		SecureString Password { get; set; }
		bool Testing { get; set; }

		CFDICertificacion TimbradoBase64(string cfdiBase64, bool zip);
		CFDICancelacion Cancelar(string[] uuids, byte[] derCertCsd, byte[] derKeyCsd, string contrasenaCsd);
		CFDICancelacion CancelarBase64(string[] uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd);
		CFDICancelacion EnviarSolicitudCancelacion(byte[] solicitudCancelacion);
		CFDIResultadoCertificacion CancelarPorNotaCredito(string uuid, byte[] derCertCsd, byte[] derKeyCsd, string contrasenaCsd);
	}
}

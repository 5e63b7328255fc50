/*
 * Sends stamping and cancellation requests for CFDI documents to a SOAP service through a
 * TimbradoPortTypeClient, passing the stored user name and password with every call. The Testing
 * setter builds that client, so the constructor sets Testing before any request can be made, and
 * changing Testing later replaces the client. The explicit IWelraZoTimbradoAx members serve COM
 * callers: they take ref arguments, forward them to the public methods and copy each service
 * response field by field into the matching WelraZoTimbrado type. The password is held as a
 * SecureString and turned back into a plain string only when a request or the COM Password getter
 * needs it.
 */
namespace Melnevo
{
	using System;
	using System.Text;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Drawing.Imaging;

	using System.ServiceModel;

	using Melnevo.WelraZo.Timbrado;
	using Melnevo.WelraZo.Utilerias;

	/// <summary>
	/// Métodos COM para timbrado.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WelraZoTimbrado : IWelraZoTimbrado, IWelraZoTimbradoAx
	{
		private SecureString _password;
		/// <summary>
		/// Null until the Testing setter runs, and every service method dereferences it.
		/// </summary>
		private TimbradoPortTypeClient _timbradoPortTypeClient;
		private bool _testing;
		private string _usuario;

		public WelraZoTimbrado()
		{
			// Credentials come from SecondaryResourceLoader.eyc. Setting Testing to false here
			// creates the client for the non-testing endpoint.
			_password = ToSecureString(Core.SecondaryResourceLoader.eyc(18593));
			Testing = false;
			_usuario = Core.SecondaryResourceLoader.eyc(18628);
		}

		/// <summary>
		/// The ref parameters let COM pass arrays by reference. They are forwarded as plain
		/// arguments and never reassigned.
		/// </summary>
		WelraZoTimbradoCfdiResultadoCertificacion IWelraZoTimbradoAx.CancelarPorNotaCredito(string uuid, ref byte[] derCertCsd, ref byte[] derKeyCsd, string contrasenaCsd)
		{
			return ToResultadoCertificacion(CancelarPorNotaCredito(uuid, derCertCsd, derKeyCsd, contrasenaCsd));
		}

		/// <summary>
		/// Copies every field of the service result, including each Specified flag that marks
		/// whether the matching optional value was present, so COM callers see the same presence
		/// information.
		/// </summary>
		private static WelraZoTimbradoCfdiResultadoCertificacion ToResultadoCertificacion(CFDIResultadoCertificacion response)
		{
			WelraZoTimbradoCfdiResultadoCertificacion resultado = new WelraZoTimbradoCfdiResultadoCertificacion();
			resultado.CadenaOriginal = response.CadenaOriginal;
			resultado.CertificadoSat = response.CertificadoSat;
			resultado.CfdiTimbrado = response.CfdiTimbrado;
			resultado.FechaTimbrado = response.FechaTimbrado;
			resultado.FechaTimbradoSpecified = response.FechaTimbradoSpecified;
			resultado.QrCode = response.QrCode;
			resultado.SelloSat = response.SelloSat;
			resultado.Uuid = response.Uuid;
			resultado.VersionTfd = response.VersionTfd;
			resultado.Mensaje = response.Mensaje;
			resultado.Status = response.Status;
			resultado.StatusSpecified = response.StatusSpecified;
			resultado.TotalTimbresDisponibles = response.TotalTimbresDisponibles;
			resultado.TotalTimbresDisponiblesSpecified = response.TotalTimbresDisponiblesSpecified;
			resultado.TotalTimbresUtilizados = response.TotalTimbresUtilizados;
			resultado.TotalTimbresUtilizadosSpecified = response.TotalTimbresUtilizadosSpecified;
			resultado.VigenciaTimbre = response.VigenciaTimbre;
			resultado.VigenciaTimbreSpecified = response.VigenciaTimbreSpecified;
			resultado.NumeroTransaccion = response.NumeroTransaccion;
			resultado.NumeroTransaccionSpecified = response.NumeroTransaccionSpecified;
			resultado.ResponseStackTrace = response.ResponseStackTrace;

			return resultado;
		}

		private static WelraZoTimbradoCfdiCertificacion ToCfdiCertificacion(CFDICertificacion response)
		{
			WelraZoTimbradoCfdiCertificacion certificacion = new WelraZoTimbradoCfdiCertificacion();
			certificacion.Mensaje = response.Mensaje;
			certificacion.Status = response.Status;
			certificacion.StatusSpecified = response.StatusSpecified;
			// A null Resultados array stays null. Otherwise each element is converted with
			// ToResultadoCertificacion, keeping order and length.
			certificacion.Resultados = response.Resultados == null ? null : Array.ConvertAll(response.Resultados, ToResultadoCertificacion);
			return certificacion;
		}

		private static WelraZoTimbradoCfdiCancelacion ToCfdiCancelacion(CFDICancelacion response)
		{
			WelraZoTimbradoCfdiCancelacion cancelacion = new WelraZoTimbradoCfdiCancelacion();
			cancelacion.Mensaje = response.Mensaje;
			cancelacion.Status = response.Status;
			cancelacion.StatusSpecified = response.StatusSpecified;
			// Cancellation results are mapped inline, copying the message, the status and its
			// Specified flag, the per-UUID status and the UUID.
			cancelacion.Resultados = response.Resultados == null ? null : Array.ConvertAll(response.Resultados, r => new WelraZoTimbradoCfdiResultadoCancelacion
			{
				Mensaje = r.Mensaje,
				Status = r.Status,
				StatusSpecified = r.StatusSpecified,
				StatusUuid = r.StatusUuid,
				Uuid = r.Uuid
			});
			return cancelacion;
		}

		WelraZoTimbradoCfdiCertificacion IWelraZoTimbradoAx.Timbrado(ref byte[] cfdi, bool zip)
		{
			return ToCfdiCertificacion(Timbrado(cfdi, zip));
		}

		WelraZoTimbradoCfdiCertificacion IWelraZoTimbradoAx.TimbradoBase64(string cfdiBase64, bool zip)
		{
			return ToCfdiCertificacion(TimbradoBase64(cfdiBase64, zip));
		}

		WelraZoTimbradoCfdiCancelacion IWelraZoTimbradoAx.Cancelar(ref string[] uuids, ref byte[] derCertCsd, ref byte[] derKeyCsd, string contrasenaCsd)
		{
			return ToCfdiCancelacion(Cancelar(uuids, derCertCsd, derKeyCsd, contrasenaCsd));
		}

		WelraZoTimbradoCfdiCancelacion IWelraZoTimbradoAx.CancelarUno(string uuid, ref byte[] derCertCsd, ref byte[] derKeyCsd, string contrasenaCsd)
		{
			// Wraps the single UUID in a one-element array so the same Cancelar request serves
			// both forms.
			return ToCfdiCancelacion(Cancelar(new string[] { uuid }, derCertCsd, derKeyCsd, contrasenaCsd));
		}

		WelraZoTimbradoCfdiCancelacion IWelraZoTimbradoAx.CancelarBase64(ref string[] uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd)
		{
			return ToCfdiCancelacion(CancelarBase64(uuids, derCertCsdBase64, derKeyCsdBase64, contrasenaCsd));
		}

		WelraZoTimbradoCfdiCancelacion IWelraZoTimbradoAx.CancelarUnoBase64(string uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd)
		{
			return ToCfdiCancelacion(CancelarBase64(new string[] { uuids }, derCertCsdBase64, derKeyCsdBase64, contrasenaCsd));
		}

		WelraZoTimbradoCfdiCancelacion IWelraZoTimbradoAx.EnviarSolicitudCancelacion(ref byte[] solicitudCancelacion)
		{
			return ToCfdiCancelacion(EnviarSolicitudCancelacion(solicitudCancelacion));
		}

		/// <summary>
		/// The COM-facing password is in plain text. The getter unwraps the SecureString, and the
		/// setter wraps the value in a new read-only SecureString, where a null value gives an
		/// empty one.
		/// </summary>
		string IWelraZoTimbradoAx.Password
		{
			get
			{
				return ToUnsecureString(this.Password);
			}
			set
			{
				this.Password = ToSecureString(value);
			}
		}

		public CFDICancelacion Cancelar(string[] uuids, byte[] derCertCsd, byte[] derKeyCsd, string contrasenaCsd)
		{
			// The password is unwrapped on each call, so a change to Password affects the next
			// request without rebuilding the client.
			return _timbradoPortTypeClient.Cancelar(this.Usuario, ToUnsecureString(this.Password), uuids, derCertCsd, derKeyCsd, contrasenaCsd);
		}

		private static string ToUnsecureString(SecureString secureString)
		{
			// The Password property of NetworkCredential returns the characters of the
			// SecureString as an ordinary string.
			return new System.Net.NetworkCredential(string.Empty, secureString).Password;
		}

		private static SecureString ToSecureString(string value)
		{
			SecureString secureString = new SecureString();

			// A null input yields an empty SecureString instead of an exception.
			if (value != null)
			{
				foreach (char c in value)
				{
					secureString.AppendChar(c);
				}
			}

			// After this call, AppendChar on the returned instance throws
			// InvalidOperationException. A new password therefore means assigning a new
			// SecureString.
			secureString.MakeReadOnly();
			return secureString;
		}

		public CFDICancelacion CancelarBase64(string[] uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd)
		{
			return _timbradoPortTypeClient.CancelarBase64(this.Usuario, ToUnsecureString(this.Password), uuids, derCertCsdBase64, derKeyCsdBase64, contrasenaCsd);
		}

		public CFDIResultadoCertificacion CancelarPorNotaCredito(string uuid, byte[] derCertCsd, byte[] derKeyCsd, string contrasenaCsd)
		{
			// Returns a single certification result, unlike Cancelar, which returns a cancellation
			// batch.
			return _timbradoPortTypeClient.CancelarPorNotaCredito(this.Usuario, ToUnsecureString(this.Password), uuid, derCertCsd, derKeyCsd, contrasenaCsd);
		}

		public CFDICancelacion EnviarSolicitudCancelacion(byte[] solicitudCancelacion)
		{
			// Sends a prepared cancellation request as raw bytes. No certificate, key or key
			// password is passed here.
			return _timbradoPortTypeClient.EnviarSolicitudCancelacion(this.Usuario, ToUnsecureString(this.Password), solicitudCancelacion);
		}

		public SecureString Password
		{
			get
			{
				return _password;
			}
			set
			{
				_password = value;
			}
		}

		public bool Testing
		{
			get
			{
				return _testing;
			}
			set
			{
				_testing = value;
				// The current client is aborted, which discards its channel without a graceful
				// close. Later calls go to the replacement built below.
				_timbradoPortTypeClient?.Abort();

				BasicHttpBinding b;

				// Both branches build an identical binding: HTTPS transport security, buffered
				// UTF-8 text messages, a 64 KB message limit, one-minute open, close and send
				// timeouts and a ten-minute receive timeout. They differ only in the default
				// endpoint given to WelraZoServicio.Direccion.
				if (_testing)
				{
					b = new BasicHttpBinding();
					b.Name = "TimbradoSolicitudCancelacionBinding";
					b.CloseTimeout = TimeSpan.Parse("00:01:00");
					b.OpenTimeout = TimeSpan.Parse("00:01:00");
					b.ReceiveTimeout = TimeSpan.Parse("00:10:00");
					b.SendTimeout = TimeSpan.Parse("00:01:00");
					b.AllowCookies = false;
					b.BypassProxyOnLocal = false;
					b.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
					// In buffered mode MaxBufferSize must equal MaxReceivedMessageSize, and
					// responses larger than 65536 bytes are rejected.
					b.MaxBufferSize = 65536;
					b.MaxBufferPoolSize = 524288;
					b.MaxReceivedMessageSize = 65536;
					b.MessageEncoding = WSMessageEncoding.Text;
					b.TextEncoding = System.Text.Encoding.UTF8;
					b.TransferMode = TransferMode.Buffered;
					b.UseDefaultWebProxy = true;

					b.ReaderQuotas.MaxDepth = 32;
					// The reader quotas cap strings at 8192 characters and arrays at 16384
					// elements when messages are read.
					b.ReaderQuotas.MaxStringContentLength = 8192;
					b.ReaderQuotas.MaxArrayLength = 16384;
					b.ReaderQuotas.MaxBytesPerRead = 4096;
					b.ReaderQuotas.MaxNameTableCharCount = 16384;

					b.Security.Mode = BasicHttpSecurityMode.Transport;
					b.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
					b.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
					b.Security.Transport.Realm = string.Empty;
					// Under Transport mode the message credential type is not applied. The user
					// name and password travel as operation arguments instead.
					b.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
					b.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

					// WelraZoServicio.Direccion receives a setting key, this default endpoint and
					// the binding, and it returns the address the client is built with.
					_timbradoPortTypeClient = new TimbradoPortTypeClient(b, WelraZoServicio.Direccion("WelraZoTimbradoUrl", new EndpointAddress("https://sandbox.example/cfdi/service.svc"), b));
				}
				else
				{
					b = new BasicHttpBinding();
					b.Name = "TimbradoSolicitudCancelacionBinding";
					b.CloseTimeout = TimeSpan.Parse("00:01:00");
					b.OpenTimeout = TimeSpan.Parse("00:01:00");
					b.ReceiveTimeout = TimeSpan.Parse("00:10:00");
					b.SendTimeout = TimeSpan.Parse("00:01:00");
					b.AllowCookies = false;
					b.BypassProxyOnLocal = false;
					b.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
					b.MaxBufferSize = 65536;
					b.MaxBufferPoolSize = 524288;
					b.MaxReceivedMessageSize = 65536;
					b.MessageEncoding = WSMessageEncoding.Text;
					b.TextEncoding = System.Text.Encoding.UTF8;
					b.TransferMode = TransferMode.Buffered;
					b.UseDefaultWebProxy = true;

					b.ReaderQuotas.MaxDepth = 32;
					b.ReaderQuotas.MaxStringContentLength = 8192;
					b.ReaderQuotas.MaxArrayLength = 16384;
					b.ReaderQuotas.MaxBytesPerRead = 4096;
					b.ReaderQuotas.MaxNameTableCharCount = 16384;

					b.Security.Mode = BasicHttpSecurityMode.Transport;
					b.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
					b.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
					b.Security.Transport.Realm = string.Empty;
					b.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
					b.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

					_timbradoPortTypeClient = new TimbradoPortTypeClient(b, WelraZoServicio.Direccion("WelraZoTimbradoUrl", new EndpointAddress("https://service.example/cfdi/service.svc"), b));
				}
			}
		}

		public CFDICertificacion Timbrado(byte[] cfdi, bool zip)
		{
			// zip is forwarded unchanged, and the service result is returned as is for the COM
			// wrapper to convert.
			return _timbradoPortTypeClient.Timbrado(this.Usuario, ToUnsecureString(this.Password), cfdi, zip);
		}

		public CFDICertificacion TimbradoBase64(string cfdiBase64, bool zip)
		{
			return _timbradoPortTypeClient.TimbradoBase64(this.Usuario, ToUnsecureString(this.Password), cfdiBase64, zip);
		}

		/// <summary>
		/// Sent as the first argument of every service request, so a change takes effect on the
		/// next call.
		/// </summary>
		public string Usuario
		{
			get
			{
				return _usuario;
			}
			set
			{
				_usuario = value;
			}
		}
	}
}

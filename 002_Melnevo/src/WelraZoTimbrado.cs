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

	/// <summary>
	/// Métodos COM para timbrado.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class WelraZoTimbrado : IWelraZoTimbrado, IWelraZoTimbradoAx
	{
		private SecureString _password;
		private TimbradoPortTypeClient _timbradoPortTypeClient;
		private bool _testing;
		private string _usuario;

		public WelraZoTimbrado()
		{
			_password = ToSecureString(Core.SecondaryResourceLoader.eyc(18593));
			_testing = false;
			_usuario = Core.SecondaryResourceLoader.eyc(18628);
		}

		WelraZoTimbradoCfdiResultadoCertificacion IWelraZoTimbradoAx.CancelarPorNotaCredito(string uuid, ref byte[] derCertCsd, ref byte[] derKeyCsd, string contrasenaCsd)
		{
			CFDIResultadoCertificacion response = CancelarPorNotaCredito(uuid, derCertCsd, derKeyCsd, contrasenaCsd);
			WelraZoTimbradoCfdiResultadoCertificacion resultado = new WelraZoTimbradoCfdiResultadoCertificacion();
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
			return _timbradoPortTypeClient.Cancelar(this.Usuario, ToUnsecureString(this.Password), uuids, derCertCsd, derKeyCsd, contrasenaCsd);
		}

		private static string ToUnsecureString(SecureString secureString)
		{
			return new System.Net.NetworkCredential(string.Empty, secureString).Password;
		}

		private static SecureString ToSecureString(string value)
		{
			SecureString secureString = new SecureString();

			if (value != null)
			{
				foreach (char c in value)
				{
					secureString.AppendChar(c);
				}
			}

			secureString.MakeReadOnly();
			return secureString;
		}

		public CFDICancelacion CancelarBase64(string[] uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd)
		{
			return _timbradoPortTypeClient.CancelarBase64(this.Usuario, ToUnsecureString(this.Password), uuids, derCertCsdBase64, derKeyCsdBase64, contrasenaCsd);
		}

		public CFDIResultadoCertificacion CancelarPorNotaCredito(string uuid, byte[] derCertCsd, byte[] derKeyCsd, string contrasenaCsd)
		{
			return _timbradoPortTypeClient.CancelarPorNotaCredito(this.Usuario, ToUnsecureString(this.Password), uuid, derCertCsd, derKeyCsd, contrasenaCsd);
		}

		public CFDICancelacion EnviarSolicitudCancelacion(byte[] solicitudCancelacion)
		{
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

				BasicHttpBinding b;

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

					_timbradoPortTypeClient = new TimbradoPortTypeClient(b, new EndpointAddress("https://sandbox.example/cfdi/service.svc"));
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

					_timbradoPortTypeClient = new TimbradoPortTypeClient(b, new EndpointAddress("https://service.example/cfdi/service.svc"));
				}
			}
		}

		public CFDICertificacion Timbrado(byte[] cfdi, bool zip)
		{
			return _timbradoPortTypeClient.Timbrado(this.Usuario, ToUnsecureString(this.Password), cfdi, zip);
		}

		public CFDICertificacion TimbradoBase64(string cfdiBase64, bool zip)
		{
			return _timbradoPortTypeClient.TimbradoBase64(this.Usuario, ToUnsecureString(this.Password), cfdiBase64, zip);
		}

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

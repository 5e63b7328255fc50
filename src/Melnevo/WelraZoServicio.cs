/*
 * Dirección de un servicio WelraZo: la que el código escribe, salvo que el appSettings del programa
 * anfitrión la reemplace con la clave dada (WelraZoTimbradoUrl, WelraZoUtileriasUrl). Una dirección
 * http:// usa el mismo binding sin seguridad de transporte.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace Melnevo
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class WelraZoServicio
	{
		internal static EndpointAddress Direccion(string clave, EndpointAddress escrita, BasicHttpBinding binding)
		{
			string configurada = ConfigurationManager.AppSettings[clave];
			EndpointAddress direccion = string.IsNullOrEmpty(configurada) ? escrita : new EndpointAddress(configurada);
			if (direccion.Uri.Scheme == Uri.UriSchemeHttp)
			{
				binding.Security.Mode = BasicHttpSecurityMode.None;
			}
			return direccion;
		}
	}
}

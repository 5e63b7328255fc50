/*
 * Mirrors IWelraZoUtilerias for COM clients with the same calls and parameter order. Results are
 * the WelraZoUtilerias wrapper types, byte and custom-field arrays pass by reference, and the
 * nullable GetFecha becomes two string methods.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasAx
	{
		WelraZoUtileriasResponse AgregarContrato(string usuario, string password, string rfcEmisor, long timbres);

		/// <summary>
		/// Unlike the other calls, this one still takes the service type ParametrosEliminarContrato
		/// rather than an Ax wrapper.
		/// </summary>
		WelraZoUtileriasResponseContratosEmisores EliminaContratosEmisor(string usuario, string password,
			WelraZo.Utilerias.ParametrosEliminarContrato parametrosEliminarContrato);

		/// <summary>
		/// manifiesto is passed by reference, while the Base64 overload below takes it as a string.
		/// </summary>
		WelraZoUtileriasResponse AgregarEmisor(string usuario, string password, string rfc, string razonSocial,
			string nombreComercial, ref byte[] manifiesto, string extensionManifiesto);

		WelraZoUtileriasResponse AgregarEmisorBase64(string usuario, string password, string rfc, string razonSocial,
			string nombreComercial, string manifiesto, string extensionManifiesto);

		/// <summary>
		/// The emisor arrives as the WelraZoUtileriasEmisor wrapper, whereas the .NET contract uses
		/// Emisor.
		/// </summary>
		WelraZoUtileriasResponse AgregarEmisorFirmaFiel(string usuario, string password, WelraZoUtileriasEmisor emisorAx);

		WelraZoUtileriasResponse AgregarUsuario(string usuario, string password, string rfcEmisor, string emailUsuario,
			string passwordUsuario, bool admin);

		WelraZoUtileriasResponseBuscar Buscar(string usuario, string password, WelraZoUtileriasParametrosBuscar parametros);

		WelraZoUtileriasAcuseRecepcion ConsultaAcuseRecepcion(string usuario, string password, string uuid);
		
		/// <summary>
		/// The custom fields are an array of wrappers passed by reference, unlike the by-value
		/// array in the .NET contract.
		/// </summary>
		WelraZoUtileriasResponseEnvio Enviar(string usuario, string password, string uuid, bool enviarPdf, string asunto,
			string cuerpo, string email, ref WelraZoUtileriasCampoPersonalizado[] camposPersonalizadosAx,
			bool usarDisenoPersonalizado);

		WelraZoUtileriasResponsePdf GenerarPdf(string usuario, string password, string uuid,
			ref WelraZoUtileriasCampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado);

		WelraZoUtileriasResponseTimbres GetTimbres(string usuario, string password, string rfcEmisor);
		WelraZoUtileriasResponseTimbres GetTimbresImplementacion(string usuario, string password, int tipoContrato);

		/// <summary>
		/// Returns the date as text, because the nullable DateTime of the .NET contract has no
		/// direct IDispatch form.
		/// </summary>
		string GetFecha();
		/// <summary>
		/// This is the local-time counterpart of GetFecha.
		/// </summary>
		string GetFechaLocal();

		WelraZoUtileriasResponseManifiesto GenerarManifiesto(string usuario, string password, WelraZoUtileriasEmisor emisorAx);

		/// <summary>
		/// Both the certificate and the signature bytes pass by reference.
		/// </summary>
		WelraZoUtileriasResponse RegistraFirmaManifiesto(string usuario, string password, string rfc,
			ref byte[] certificadoFiel, ref byte[] firma);
	}
}

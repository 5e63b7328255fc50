/*
 * Declares the account and document utility calls for .NET callers only, since ComVisible(false)
 * hides it from COM despite its IDispatch attribute. Every call except GetFecha takes usuario and
 * password explicitly, unlike Timbrado, which keeps them as properties. Results use the service
 * types from Melnevo.WelraZo.Utilerias.
 */
using System;
using System.Runtime.InteropServices;
using Melnevo.WelraZo.Utilerias;

namespace Melnevo
{
	[ComVisible(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtilerias
	{
		/// <summary>
		/// timbres is a long count granted to rfcEmisor.
		/// </summary>
		Response AgregarContrato(string usuario, string password, string rfcEmisor, long timbres);

		ResponseContratosEmisores EliminaContratosEmisor(string usuario, string password,
			ParametrosEliminarContrato parametrosEliminarContrato);

		Response AgregarEmisor(string usuario, string password, string rfc, string razonSocial, string nombreComercial,
			byte[] manifiesto, string extensionManifiesto);

		/// <summary>
		/// This is the same as AgregarEmisor, except that manifiesto arrives as a string instead of
		/// bytes, still paired with its extension.
		/// </summary>
		Response AgregarEmisorBase64(string usuario, string password, string rfc, string razonSocial,
			string nombreComercial, string manifiesto, string extensionManifiesto);

		Response AgregarEmisorFirmaFiel(string usuario, string password, Emisor emisor);

		Response AgregarUsuario(string usuario, string password, string rfcEmisor, string emailUsuario,
			string passwordUsuario, bool admin);

		ResponseBuscar Buscar(string usuario, string password, ParametrosBuscar parametros);
		AcuseRecepcion ConsultaAcuseRecepcion(string usuario, string password, string uuid);

		/// <summary>
		/// enviarPdf, the custom fields and usarDisenoPersonalizado shape what is sent for the
		/// given uuid to email.
		/// </summary>
		ResponseEnvio Enviar(string usuario, string password, string uuid, bool enviarPdf, string asunto, string cuerpo,
			string email, CampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado);

		ResponsePDF GenerarPdf(string usuario, string password, string uuid, CampoPersonalizado[] camposPersonalizados,
			bool usarDisenoPersonalizado);

		ResponseTimbres GetTimbres(string usuario, string password, string rfcEmisor);
		ResponseTimbres GetTimbresImplementacion(string usuario, string password, int tipoContrato);

		/// <summary>
		/// The nullable DateTime lets the call report a missing date as null. The COM twin returns
		/// GetFecha and GetFechaLocal as strings instead.
		/// </summary>
		DateTime? GetFecha();
		ResponseManifiesto GenerarManifiesto(string usuario, string password, Emisor emisor);
		/// <summary>
		/// The certificate and signature bytes are registered for the given rfc.
		/// </summary>
		Response RegistraFirmaManifiesto(string usuario, string password, string rfc, byte[] certificadoFiel, byte[] firma);
	}
}

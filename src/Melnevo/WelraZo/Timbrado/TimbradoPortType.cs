/*
 * Contrato del servicio de timbrado: timbra un CFDI (en bytes o en base64, comprimido en zip o no),
 * cancela CFDI timbrados y cancela por nota de crédito. Las operaciones de cancelación usan los
 * mismos mensajes que el contrato de cancelación (Melnevo.WelraZo.Cancelacion); sus elementos
 * toman el espacio de nombres de este contrato.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using Melnevo.WelraZo.Cancelacion;
namespace Melnevo.WelraZo.Timbrado
{
	[ServiceContract(Namespace="http://timbrado.ws.welrazo.com.mx", ConfigurationName="WelraZo.Timbrado.TimbradoPortType")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	internal interface TimbradoPortType
	{
		[OperationContract(Action="urn:timbrado", ReplyAction="urn:timbradoResponse"), XmlSerializerFormat(SupportFaults=true)]
		timbradoResponse timbrado(timbradoRequest request);

		[OperationContract(Action="urn:timbradoBase64", ReplyAction="urn:timbradoBase64Response"), XmlSerializerFormat(SupportFaults=true)]
		timbradoBase64Response timbradoBase64(timbradoBase64Request request);

		[OperationContract(Action="urn:cancelar", ReplyAction="urn:cancelarResponse"), XmlSerializerFormat(SupportFaults=true)]
		cancelarResponse cancelar(cancelarRequest request);

		[OperationContract(Action="urn:cancelarBase64", ReplyAction="urn:cancelarBase64Response"), XmlSerializerFormat(SupportFaults=true)]
		cancelarBase64Response cancelarBase64(cancelarBase64Request request);

		[OperationContract(Action="urn:enviarSolicitudCancelacion", ReplyAction="urn:enviarSolicitudCancelacionResponse"), XmlSerializerFormat(SupportFaults=true)]
		enviarSolicitudCancelacionResponse enviarSolicitudCancelacion(enviarSolicitudCancelacionRequest request);

		[OperationContract(Action="urn:cancelarPorNotaCredito", ReplyAction="urn:cancelarPorNotaCreditoResponse"), XmlSerializerFormat(SupportFaults=true)]
		cancelarPorNotaCreditoResponse cancelarPorNotaCredito(cancelarPorNotaCreditoRequest request);
	}
}

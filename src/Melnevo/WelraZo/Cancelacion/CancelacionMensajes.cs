/*
 * Mensajes que nombra el contrato de cancelación. cancelar y enviarSolicitudCancelacion son los
 * mismos que usa el contrato de timbrado (Melnevo.WelraZo.Timbrado.TimbradoPortType); sin espacio de
 * nombres propio, sus elementos toman el del contrato que los envía. Los mensajes de las
 * operaciones que nadie llama solo llevan su envoltura.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using Melnevo.WelraZo.Timbrado;
namespace Melnevo.WelraZo.Cancelacion
{
	[MessageContract(WrapperName="cancelar", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class cancelarRequest
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public string usuario;

		[MessageBodyMember(Order=1), XmlElement(IsNullable=true)]
		public string password;

		[MessageBodyMember(Order=2), XmlElement("uuids", IsNullable=true)]
		public string[] uuids;

		[MessageBodyMember(Order=3), XmlElement(DataType="base64Binary", IsNullable=true)]
		public byte[] derCertCsd;

		[MessageBodyMember(Order=4), XmlElement(DataType="base64Binary", IsNullable=true)]
		public byte[] derKeyCsd;

		[MessageBodyMember(Order=5), XmlElement(IsNullable=true)]
		public string contrasenaCsd;
	}

	[MessageContract(WrapperName="cancelarResponse", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class cancelarResponse
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public CFDICancelacion @return;
	}

	[MessageContract(WrapperName="enviarSolicitudCancelacion", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class enviarSolicitudCancelacionRequest
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public string usuario;

		[MessageBodyMember(Order=1), XmlElement(IsNullable=true)]
		public string password;

		[MessageBodyMember(Order=2), XmlElement(DataType="base64Binary", IsNullable=true)]
		public byte[] solicitudCancelacion;
	}

	[MessageContract(WrapperName="enviarSolicitudCancelacionResponse", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class enviarSolicitudCancelacionResponse
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public CFDICancelacion @return;
	}

	[MessageContract(WrapperName="getStatusCancelacionAsincrona", IsWrapped=true)]
	internal sealed class getStatusCancelacionAsincronaRequest { }

	[MessageContract(WrapperName="getStatusCancelacionAsincronaResponse", IsWrapped=true)]
	internal sealed class getStatusCancelacionAsincronaResponse { }

	[MessageContract(WrapperName="cancelarSectorPrimario", IsWrapped=true)]
	internal sealed class cancelarSectorPrimarioRequest { }

	[MessageContract(WrapperName="cancelarSectorPrimarioResponse", IsWrapped=true)]
	internal sealed class cancelarSectorPrimarioResponse { }

	[MessageContract(WrapperName="enviarSolicitudCancelacionAsincrono", IsWrapped=true)]
	internal sealed class enviarSolicitudCancelacionAsincronoRequest { }

	[MessageContract(WrapperName="enviarSolicitudCancelacionAsincronoResponse", IsWrapped=true)]
	internal sealed class enviarSolicitudCancelacionAsincronoResponse { }

	[MessageContract(WrapperName="cancelarAsincrono", IsWrapped=true)]
	internal sealed class cancelarAsincronoRequest { }

	[MessageContract(WrapperName="cancelarAsincronoResponse", IsWrapped=true)]
	internal sealed class cancelarAsincronoResponse { }
}

/*
 * Mensajes del contrato de timbrado que no son de cancelación (los de cancelar y
 * enviarSolicitudCancelacion están en Melnevo.WelraZo.Cancelacion). Cada uno va envuelto en un
 * elemento con el nombre de la operación; sin espacio de nombres propio, toman el del contrato.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Timbrado
{
	[MessageContract(WrapperName="timbrado", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class timbradoRequest
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public string usuario;

		[MessageBodyMember(Order=1), XmlElement(IsNullable=true)]
		public string password;

		[MessageBodyMember(Order=2), XmlElement(DataType="base64Binary", IsNullable=true)]
		public byte[] cfdi;

		[MessageBodyMember(Order=3)]
		public bool zip;
	}

	[MessageContract(WrapperName="timbradoResponse", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class timbradoResponse
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public CFDICertificacion @return;
	}

	[MessageContract(WrapperName="timbradoBase64", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class timbradoBase64Request
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public string usuario;

		[MessageBodyMember(Order=1), XmlElement(IsNullable=true)]
		public string password;

		[MessageBodyMember(Order=2), XmlElement(IsNullable=true)]
		public string cfdiBase64;

		[MessageBodyMember(Order=3)]
		public bool zip;
	}

	[MessageContract(WrapperName="timbradoBase64Response", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class timbradoBase64Response
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public CFDICertificacion @return;
	}

	[MessageContract(WrapperName="cancelarBase64", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class cancelarBase64Request
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public string usuario;

		[MessageBodyMember(Order=1), XmlElement(IsNullable=true)]
		public string password;

		[MessageBodyMember(Order=2), XmlElement("uuids", IsNullable=true)]
		public string[] uuids;

		[MessageBodyMember(Order=3), XmlElement(IsNullable=true)]
		public string derCertCsdBase64;

		[MessageBodyMember(Order=4), XmlElement(IsNullable=true)]
		public string derKeyCsdBase64;

		[MessageBodyMember(Order=5), XmlElement(IsNullable=true)]
		public string contrasenaCsd;
	}

	[MessageContract(WrapperName="cancelarBase64Response", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class cancelarBase64Response
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public CFDICancelacion @return;
	}

	[MessageContract(WrapperName="cancelarPorNotaCredito", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class cancelarPorNotaCreditoRequest
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public string usuario;

		[MessageBodyMember(Order=1), XmlElement(IsNullable=true)]
		public string password;

		[MessageBodyMember(Order=2), XmlElement(IsNullable=true)]
		public string uuid;

		[MessageBodyMember(Order=3), XmlElement(DataType="base64Binary", IsNullable=true)]
		public byte[] derCertCsd;

		[MessageBodyMember(Order=4), XmlElement(DataType="base64Binary", IsNullable=true)]
		public byte[] derKeyCsd;

		[MessageBodyMember(Order=5), XmlElement(IsNullable=true)]
		public string contrasenaCsd;
	}

	[MessageContract(WrapperName="cancelarPorNotaCreditoResponse", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class cancelarPorNotaCreditoResponse
	{
		[MessageBodyMember(Order=0), XmlElement(IsNullable=true)]
		public Melnevo.WelraZo.Utilerias.CFDIResultadoCertificacion @return;
	}
}

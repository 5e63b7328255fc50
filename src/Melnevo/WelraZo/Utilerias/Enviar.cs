 using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[MessageContract(WrapperName="enviar", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class enviarRequest
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public string usuario;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1), XmlElement(IsNullable=true)]
		public string password;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2), XmlElement(IsNullable=true)]
		public string uuid;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=3)]
		public bool enviarPDF;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=4), XmlElement(IsNullable=true)]
		public string asunto;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=5), XmlElement(IsNullable=true)]
		public string cuerpo;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=6), XmlElement(IsNullable=true)]
		public string email;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=7), XmlElement("camposPersonalizados", IsNullable=true)]
		public CampoPersonalizado[] camposPersonalizados;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=8)]
		public bool usarDisenoPersonalizado;
		
		public enviarRequest()
		{
		}

		public enviarRequest(string usuario, string password, string uuid, bool enviarPDF, string asunto, string cuerpo, string email, CampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado)
		{
			this.usuario = usuario;
			this.password = password;
			this.uuid = uuid;
			this.enviarPDF = enviarPDF;
			this.asunto = asunto;
			this.cuerpo = cuerpo;
			this.email = email;
			this.camposPersonalizados = camposPersonalizados;
			this.usarDisenoPersonalizado = usarDisenoPersonalizado;
		}
	}
	[MessageContract(WrapperName="enviarResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class enviarResponse
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public ResponseEnvio @return;
		
		public enviarResponse()
		{
		}

		public enviarResponse(ResponseEnvio @return)
		{
			this.@return = @return;
		}
	}
}

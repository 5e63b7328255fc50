 using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[MessageContract(WrapperName="getFoliosEmisor", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class getFoliosEmisorRequest
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public string usuario;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1), XmlElement(IsNullable=true)]
		public string password;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2), XmlElement(IsNullable=true)]
		public string rfcEmisor;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=3)]
		public int tipoContrato;
		
		public getFoliosEmisorRequest()
		{
		}

		public getFoliosEmisorRequest(string usuario, string password, string rfcEmisor, int tipoContrato)
		{
			this.usuario = usuario;
			this.password = password;
			this.rfcEmisor = rfcEmisor;
			this.tipoContrato = tipoContrato;
		}
	}
	[MessageContract(WrapperName="getFoliosEmisorResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class getFoliosEmisorResponse
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public ResponseTimbres @return;
		
		public getFoliosEmisorResponse()
		{
		}

		public getFoliosEmisorResponse(ResponseTimbres @return)
		{
			this.@return = @return;
		}
	}
}

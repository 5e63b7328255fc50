 using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[MessageContract(WrapperName="agregarEmisorFirmaFiel", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class agregarEmisorFirmaFielRequest
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public string usuario;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1), XmlElement(IsNullable=true)]
		public string password;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2), XmlElement(IsNullable=true)]
		public Emisor emisor;
		
		public agregarEmisorFirmaFielRequest()
		{
		}

		public agregarEmisorFirmaFielRequest(string usuario, string password, Emisor emisor)
		{
			this.usuario = usuario;
			this.password = password;
			this.emisor = emisor;
		}
	}
	[MessageContract(WrapperName="agregarEmisorFirmaFielResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class agregarEmisorFirmaFielResponse
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public Response @return;
		
		public agregarEmisorFirmaFielResponse()
		{
		}

		public agregarEmisorFirmaFielResponse(Response @return)
		{
			this.@return = @return;
		}
	}
}

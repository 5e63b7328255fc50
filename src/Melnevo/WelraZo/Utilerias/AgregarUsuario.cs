 using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[MessageContract(WrapperName="agregarUsuario", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class agregarUsuarioRequest
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public string usuario;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1), XmlElement(IsNullable=true)]
		public string password;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2), XmlElement(IsNullable=true)]
		public string rfcEmisor;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=3), XmlElement(IsNullable=true)]
		public string emailUsuario;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=4), XmlElement(IsNullable=true)]
		public string passwordUsuario;
		
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=5)]
		public bool admin;
		
		public agregarUsuarioRequest()
		{
		}

		public agregarUsuarioRequest(string usuario, string password, string rfcEmisor, string emailUsuario, string passwordUsuario, bool admin)
		{
			this.usuario = usuario;
			this.password = password;
			this.rfcEmisor = rfcEmisor;
			this.emailUsuario = emailUsuario;
			this.passwordUsuario = passwordUsuario;
			this.admin = admin;
		}
	}
	[MessageContract(WrapperName="agregarUsuarioResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class agregarUsuarioResponse
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public Response @return;
		
		public agregarUsuarioResponse()
		{
		}

		public agregarUsuarioResponse(Response @return)
		{
			this.@return = @return;
		}
	}
}

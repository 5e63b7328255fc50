 using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
namespace Melnevo.WelraZo.Utilerias
{
	[MessageContract(WrapperName="getEstatusCFDIResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped=true)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough, EditorBrowsable(EditorBrowsableState.Advanced)]
	internal sealed class getEstatusCFDIResponse
	{
		[MessageBodyMember(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0), XmlElement(IsNullable=true)]
		public CFDIResultadoCertificacion @return;

		public getEstatusCFDIResponse()
		{
		}

		public getEstatusCFDIResponse(CFDIResultadoCertificacion @return)
		{
			this.@return = @return;
		}
	}
}

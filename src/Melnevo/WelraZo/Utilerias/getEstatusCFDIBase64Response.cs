/*
 * Receives the reply to a getEstatusCFDIBase64 call. WCF reads the getEstatusCFDIBase64Response
 * wrapper and places its single return element in the one field, typed as
 * CFDIResultadoCertificacion.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getEstatusCFDIBase64Response", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getEstatusCFDIBase64Response {
        
        /// <summary>
        /// The @ is needed because return is a C# keyword; the element read from the wire is named
        /// return. With IsNullable, an element marked nil gives null here, so callers must check
        /// the field before using it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.CFDIResultadoCertificacion @return;
        
        public getEstatusCFDIBase64Response() {
        }
        
        public getEstatusCFDIBase64Response(Melnevo.WelraZo.Utilerias.CFDIResultadoCertificacion @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

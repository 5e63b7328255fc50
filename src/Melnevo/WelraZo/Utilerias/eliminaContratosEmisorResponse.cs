/*
 * Receives the eliminaContratosEmisor reply by reading the return element inside the
 * eliminaContratosEmisorResponse wrapper into a ResponseContratosEmisores object.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="eliminaContratosEmisorResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class eliminaContratosEmisorResponse {
        
        /// <summary>
        /// Left null when the service sends the element marked nil, so a caller must check it
        /// before reading any result. The @ only lets the keyword return serve as the field name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.ResponseContratosEmisores @return;
        
        public eliminaContratosEmisorResponse() {
        }
        
        public eliminaContratosEmisorResponse(Melnevo.WelraZo.Utilerias.ResponseContratosEmisores @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

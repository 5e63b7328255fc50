/*
 * Receives the generarManifiesto reply by reading the return element inside the
 * generarManifiestoResponse wrapper into a ResponseManifiesto. No other reply here uses that type.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="generarManifiestoResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class generarManifiestoResponse {
        
        /// <summary>
        /// Left null when the element arrives marked nil. The @ lets the keyword return serve as
        /// both the field name and the element name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.ResponseManifiesto @return;
        
        public generarManifiestoResponse() {
        }
        
        public generarManifiestoResponse(Melnevo.WelraZo.Utilerias.ResponseManifiesto @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

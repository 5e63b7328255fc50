/*
 * Builds the body of a ping call: one string, q, written inside a ping wrapper element. The reply
 * is read by pingResponse.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="ping", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class pingRequest {
        
        /// <summary>
        /// A null value is sent as a nil element, so a ping with no text still carries exactly one
        /// q element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string q;
        
        public pingRequest() {
        }
        
        public pingRequest(string q) {
            this.q = q;
        }
    }
}
#pragma warning restore 1591

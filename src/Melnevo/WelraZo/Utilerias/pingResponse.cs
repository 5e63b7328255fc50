/*
 * Receives the ping reply by reading the single return element inside the pingResponse wrapper as
 * a plain string.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="pingResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class pingResponse {
        
        /// <summary>
        /// Named with @ because return is a keyword. An element marked nil leaves the field null,
        /// so a caller comparing the text must allow for null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return;
        
        public pingResponse() {
        }
        
        public pingResponse(string @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

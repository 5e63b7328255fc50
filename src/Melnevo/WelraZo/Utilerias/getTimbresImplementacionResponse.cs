/*
 * Receives the getTimbresImplementacion reply by reading the return element inside the
 * getTimbresImplementacionResponse wrapper into ResponseTimbres, the same type
 * getFoliosImplementacion returns.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getTimbresImplementacionResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getTimbresImplementacionResponse {
        
        /// <summary>
        /// Null when the element is marked nil, so callers must check it before reading any of its
        /// members. The @ lets the keyword return name the field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.ResponseTimbres @return;
        
        public getTimbresImplementacionResponse() {
        }
        
        public getTimbresImplementacionResponse(Melnevo.WelraZo.Utilerias.ResponseTimbres @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

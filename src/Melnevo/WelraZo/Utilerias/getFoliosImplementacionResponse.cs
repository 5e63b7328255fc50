/*
 * Receives the getFoliosImplementacion reply by reading the one return element inside the
 * getFoliosImplementacionResponse wrapper into a ResponseTimbres. The getTimbresImplementacion
 * reply uses the same type.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getFoliosImplementacionResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getFoliosImplementacionResponse {
        
        /// <summary>
        /// Null when the service marks the element nil, so a caller must check it before reading.
        /// The @ prefix only lets the keyword return serve as the field name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.ResponseTimbres @return;
        
        public getFoliosImplementacionResponse() {
        }
        
        public getFoliosImplementacionResponse(Melnevo.WelraZo.Utilerias.ResponseTimbres @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

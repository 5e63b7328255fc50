/*
 * Receives the agregarEmisorBase64 reply by reading the agregarEmisorBase64Response wrapper and
 * its one return element into Response, the same type the byte-array agregarEmisor call returns.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="agregarEmisorBase64Response", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class agregarEmisorBase64Response {
        
        /// <summary>
        /// Null when the service sends the element marked nil, so callers must check before reading
        /// it. The @ lets the keyword return name the field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.Response @return;
        
        public agregarEmisorBase64Response() {
        }
        
        public agregarEmisorBase64Response(Melnevo.WelraZo.Utilerias.Response @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

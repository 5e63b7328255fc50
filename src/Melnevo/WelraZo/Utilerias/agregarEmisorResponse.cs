/*
 * Receives the agregarEmisor reply. It reads the agregarEmisorResponse wrapper and its one return
 * element into Response, the type the agregarEmisorBase64 and registraFirmaManifiesto replies also
 * use.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="agregarEmisorResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class agregarEmisorResponse {
        
        /// <summary>
        /// An element marked nil leaves this null, so a caller must check it before reading it. The
        /// @ only lets the keyword serve as the field name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.Response @return;
        
        public agregarEmisorResponse() {
        }
        
        public agregarEmisorResponse(Melnevo.WelraZo.Utilerias.Response @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

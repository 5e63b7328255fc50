/*
 * Receives the getFechaCorte reply by reading the return element inside the getFechaCorteResponse
 * wrapper into a ResponseFecha object. This differs from getFecha, which returns a bare nullable
 * date.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getFechaCorteResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getFechaCorteResponse {
        
        /// <summary>
        /// Null when the element is marked nil, so a caller must test it before reading. The @ lets
        /// the keyword return serve as the name.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.ResponseFecha @return;
        
        public getFechaCorteResponse() {
        }
        
        public getFechaCorteResponse(Melnevo.WelraZo.Utilerias.ResponseFecha @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

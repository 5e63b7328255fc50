/*
 * Receives the getFecha reply, whose only content is a date and time read from the return element
 * inside the getFechaResponse wrapper.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getFechaResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getFechaResponse {
        
        /// <summary>
        /// Nullable, so a return element marked nil becomes "no value" instead of failing. A caller
        /// should test HasValue before reading Value, because Value throws when empty.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> @return;
        
        public getFechaResponse() {
        }
        
        public getFechaResponse(System.Nullable<System.DateTime> @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

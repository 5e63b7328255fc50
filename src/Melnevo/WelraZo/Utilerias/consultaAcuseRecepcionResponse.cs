/*
 * Receives the consultaAcuseRecepcion reply by reading the return element inside the
 * consultaAcuseRecepcionResponse wrapper into an AcuseRecepcion. No other reply here uses that
 * type.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="consultaAcuseRecepcionResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class consultaAcuseRecepcionResponse {
        
        /// <summary>
        /// Null when the element arrives marked nil, so callers must check it before reading. The @
        /// lets the keyword return name the field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.AcuseRecepcion @return;
        
        public consultaAcuseRecepcionResponse() {
        }
        
        public consultaAcuseRecepcionResponse(Melnevo.WelraZo.Utilerias.AcuseRecepcion @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

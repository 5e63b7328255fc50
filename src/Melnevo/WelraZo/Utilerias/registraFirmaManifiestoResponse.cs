/*
 * Receives the registraFirmaManifiesto reply by reading the single return element inside the
 * registraFirmaManifiestoResponse wrapper into the general Response type. The agregarEmisor
 * replies use the same type.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="registraFirmaManifiestoResponse", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class registraFirmaManifiestoResponse {
        
        /// <summary>
        /// Holds null when the element is sent marked nil, so callers must check it before use. The
        /// @ lets the keyword return name the field.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.Response @return;
        
        public registraFirmaManifiestoResponse() {
        }
        
        public registraFirmaManifiestoResponse(Melnevo.WelraZo.Utilerias.Response @return) {
            this.@return = @return;
        }
    }
}
#pragma warning restore 1591

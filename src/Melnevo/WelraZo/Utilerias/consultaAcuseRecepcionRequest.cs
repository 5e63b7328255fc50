/*
 * Builds the body of consultaAcuseRecepcion: credentials and one identifier, uuid, inside a
 * consultaAcuseRecepcion wrapper element, in the order usuario, password, uuid. The reply is read
 * as an AcuseRecepcion.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="consultaAcuseRecepcion", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class consultaAcuseRecepcionRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <summary>
        /// A plain string, so its format is not checked here. Any text, including an empty string,
        /// is sent as is, and null is sent as a nil element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uuid;
        
        public consultaAcuseRecepcionRequest() {
        }
        
        /// <summary>
        /// Assigns the three values in Order sequence, without validation.
        /// </summary>
        public consultaAcuseRecepcionRequest(string usuario, string password, string uuid) {
            this.usuario = usuario;
            this.password = password;
            this.uuid = uuid;
        }
    }
}
#pragma warning restore 1591

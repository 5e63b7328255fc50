/*
 * Builds the body of getFechaCorte: only a user name and a password, in that order, inside a
 * getFechaCorte wrapper element. The reply arrives in getFechaCorteResponse as a ResponseFecha.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getFechaCorte", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getFechaCorteRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        /// <summary>
        /// As with usuario, a null value is written as a nil element rather than left out, so the
        /// body always holds both elements.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        public getFechaCorteRequest() {
        }
        
        /// <summary>
        /// Stores both strings as given, with no checks.
        /// </summary>
        public getFechaCorteRequest(string usuario, string password) {
            this.usuario = usuario;
            this.password = password;
        }
    }
}
#pragma warning restore 1591

/*
 * Builds the body of eliminaContratosEmisor: credentials, then a ParametrosEliminarContrato
 * object, written in that order inside an eliminaContratosEmisor wrapper element. The outcome is
 * read as a ResponseContratosEmisores.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="eliminaContratosEmisor", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class eliminaContratosEmisorRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <summary>
        /// Serialized as one nested element whose children follow the members of
        /// ParametrosEliminarContrato. A null object becomes a single element marked nil, so the
        /// call then carries no parameters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.ParametrosEliminarContrato parametros;
        
        public eliminaContratosEmisorRequest() {
        }
        
        /// <summary>
        /// Keeps the reference to the parameters object, so changes made to it before sending show
        /// in the message. Nothing here checks that it is non-null.
        /// </summary>
        public eliminaContratosEmisorRequest(string usuario, string password, Melnevo.WelraZo.Utilerias.ParametrosEliminarContrato parametros) {
            this.usuario = usuario;
            this.password = password;
            this.parametros = parametros;
        }
    }
}
#pragma warning restore 1591

/*
 * Builds the body of generarManifiesto: credentials first, then an Emisor object. They are written
 * inside a generarManifiesto wrapper element in the order usuario, password, emisor. The reply
 * comes back in generarManifiestoResponse as a ResponseManifiesto.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="generarManifiesto", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class generarManifiestoRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <summary>
        /// Serialized as one nested element whose children follow the members of Emisor. A null
        /// object becomes a single element marked nil, with no children.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Melnevo.WelraZo.Utilerias.Emisor emisor;
        
        public generarManifiestoRequest() {
        }
        
        /// <summary>
        /// Stores the Emisor reference itself, so changes made to that object before the call is
        /// sent still appear in the message.
        /// </summary>
        public generarManifiestoRequest(string usuario, string password, Melnevo.WelraZo.Utilerias.Emisor emisor) {
            this.usuario = usuario;
            this.password = password;
            this.emisor = emisor;
        }
    }
}
#pragma warning restore 1591

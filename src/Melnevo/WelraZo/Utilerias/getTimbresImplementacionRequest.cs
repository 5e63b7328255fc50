/*
 * Builds the body of getTimbresImplementacion, sending only credentials inside a
 * getTimbresImplementacion wrapper element. Unlike getFoliosImplementacion it carries no contract
 * type, though both replies are read as ResponseTimbres.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getTimbresImplementacion", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getTimbresImplementacionRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        /// <summary>
        /// Written after usuario because its Order is 1. A null value is sent as a nil element, not
        /// as a missing one, so the body always has both elements.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        public getTimbresImplementacionRequest() {
        }
        
        /// <summary>
        /// Stores both strings as given, with no checks for null or empty values.
        /// </summary>
        public getTimbresImplementacionRequest(string usuario, string password) {
            this.usuario = usuario;
            this.password = password;
        }
    }
}
#pragma warning restore 1591

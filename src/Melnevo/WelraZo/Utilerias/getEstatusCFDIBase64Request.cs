/*
 * Carries a user name, a password and an already base64-encoded document as the body of a
 * getEstatusCFDIBase64 call. WCF writes the three fields inside one getEstatusCFDIBase64 wrapper
 * element in the service namespace, in their Order sequence: usuario, then password, then
 * cfdiBase64.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getEstatusCFDIBase64", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getEstatusCFDIBase64Request {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <summary>
        /// This is a plain string, so the caller must encode the document first;
        /// getEstatusCFDIRequest takes raw bytes instead. A null value is still written, as an
        /// element marked nil.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cfdiBase64;
        
        public getEstatusCFDIBase64Request() {
        }
        
        /// <summary>
        /// Copies the three values as given, with no checks, so null or empty strings pass through
        /// unchanged.
        /// </summary>
        public getEstatusCFDIBase64Request(string usuario, string password, string cfdiBase64) {
            this.usuario = usuario;
            this.password = password;
            this.cfdiBase64 = cfdiBase64;
        }
    }
}
#pragma warning restore 1591

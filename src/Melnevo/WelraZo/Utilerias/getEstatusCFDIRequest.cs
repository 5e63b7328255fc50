/*
 * Builds the body of getEstatusCFDI: credentials and a document as raw bytes inside a
 * getEstatusCFDI wrapper element. It is the byte-array counterpart of getEstatusCFDIBase64Request,
 * whose document field is text; both replies differ only in their wrapper name.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getEstatusCFDI", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getEstatusCFDIRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <summary>
        /// base64Binary makes the serializer encode the bytes. A 4-byte array forms two groups, the
        /// second padded, so it becomes 8 characters. Passing already-encoded text here as bytes
        /// would encode it twice.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] cfdi;
        
        public getEstatusCFDIRequest() {
        }
        
        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so the array should not change
        /// before sending.
        /// </summary>
        public getEstatusCFDIRequest(string usuario, string password, byte[] cfdi) {
            this.usuario = usuario;
            this.password = password;
            this.cfdi = cfdi;
        }
    }
}
#pragma warning restore 1591

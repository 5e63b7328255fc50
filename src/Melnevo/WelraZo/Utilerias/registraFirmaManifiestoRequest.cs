/*
 * Builds the body of registraFirmaManifiesto: credentials, an RFC, a certificate and a signature,
 * the last two as byte arrays. They are written inside a registraFirmaManifiesto wrapper element
 * in Order sequence 0 to 4. The reply is the general Response type.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="registraFirmaManifiesto", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class registraFirmaManifiestoRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rfc;
        
        /// <summary>
        /// base64Binary turns the certificate bytes into base64 text in the message. For instance,
        /// a 1500-byte certificate forms 500 groups of 3, which gives 2000 characters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] certificadoFIEL;
        
        /// <summary>
        /// Encoded the same way as certificadoFIEL. This class does not relate the two arrays or
        /// check that either is non-empty, and a null array gives a nil element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=4)]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] firma;
        
        public registraFirmaManifiestoRequest() {
        }
        
        /// <summary>
        /// Keeps the caller's array references rather than copies, so the arrays should not be
        /// changed until the message is sent.
        /// </summary>
        public registraFirmaManifiestoRequest(string usuario, string password, string rfc, byte[] certificadoFIEL, byte[] firma) {
            this.usuario = usuario;
            this.password = password;
            this.rfc = rfc;
            this.certificadoFIEL = certificadoFIEL;
            this.firma = firma;
        }
    }
}
#pragma warning restore 1591

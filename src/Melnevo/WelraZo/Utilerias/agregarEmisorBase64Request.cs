/*
 * Builds the body of agregarEmisorBase64, which takes the manifest as text already in base64
 * rather than as bytes. The seven fields are written inside an agregarEmisorBase64 wrapper element
 * in Order sequence 0 to 6. The layout matches agregarEmisorRequest except for the type of the
 * manifest field.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="agregarEmisorBase64", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class agregarEmisorBase64Request {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rfc;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string razonSocial;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=4)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nombreComercial;
        
        /// <summary>
        /// Written exactly as given, with no encoding and no check that the text is valid base64. A
        /// caller holding bytes can call Convert.ToBase64String first; 3 bytes give 4 characters.
        /// Turning text that is already encoded into bytes and sending it through
        /// agregarEmisorRequest would encode it a second time.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=5)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string manifiestoBase64;
        
        /// <summary>
        /// Free text sent beside the manifest; nothing in this class ties its value to
        /// manifiestoBase64.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=6)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string extensionManifiesto;
        
        public agregarEmisorBase64Request() {
        }
        
        /// <summary>
        /// Takes the seven values in the same order as their Order numbers and stores them without
        /// validation. A null argument becomes a nil element.
        /// </summary>
        public agregarEmisorBase64Request(string usuario, string password, string rfc, string razonSocial, string nombreComercial, string manifiestoBase64, string extensionManifiesto) {
            this.usuario = usuario;
            this.password = password;
            this.rfc = rfc;
            this.razonSocial = razonSocial;
            this.nombreComercial = nombreComercial;
            this.manifiestoBase64 = manifiestoBase64;
            this.extensionManifiesto = extensionManifiesto;
        }
    }
}
#pragma warning restore 1591

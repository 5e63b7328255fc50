/*
 * Builds the body of an agregarEmisor call: credentials, an RFC, a legal name and a trade name,
 * and a manifest as raw bytes with its extension. WCF writes the seven fields inside an
 * agregarEmisor wrapper element in the order their Order values give, from usuario at 0 to
 * extensionManifiesto at 6. Renumbering those values changes the element order the service
 * receives.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="agregarEmisor", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class agregarEmisorRequest {
        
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
        /// DataType base64Binary makes the serializer write the bytes as base64 text. For example,
        /// a 10-byte manifest forms ceil(10/3)=4 groups, which gives 16 characters. A null array is
        /// sent as a nil element and an empty array as an empty one.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=5)]
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] manifiesto;
        
        /// <summary>
        /// Sent beside the bytes as free text; nothing in this class checks that it matches the
        /// content of manifiesto.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=6)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string extensionManifiesto;
        
        public agregarEmisorRequest() {
        }
        
        /// <summary>
        /// Assigns each argument to the field of the same name. The array reference is kept, not
        /// copied, so changes made to the caller's array before sending appear in the message.
        /// </summary>
        public agregarEmisorRequest(string usuario, string password, string rfc, string razonSocial, string nombreComercial, byte[] manifiesto, string extensionManifiesto) {
            this.usuario = usuario;
            this.password = password;
            this.rfc = rfc;
            this.razonSocial = razonSocial;
            this.nombreComercial = nombreComercial;
            this.manifiesto = manifiesto;
            this.extensionManifiesto = extensionManifiesto;
        }
    }
}
#pragma warning restore 1591

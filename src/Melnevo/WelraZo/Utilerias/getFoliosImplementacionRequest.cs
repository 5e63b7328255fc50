/*
 * Builds the body of getFoliosImplementacion: credentials and an integer contract type inside a
 * getFoliosImplementacion wrapper element. The reply is a ResponseTimbres, the same type
 * getTimbresImplementacion returns.
 */
#pragma warning disable 1591

namespace Melnevo.WelraZo.Utilerias {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getFoliosImplementacion", WrapperNamespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com")]
    internal sealed class getFoliosImplementacionRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string usuario;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <summary>
        /// This is a value type without IsNullable, so it is always written and can never be nil.
        /// After the parameterless constructor it stays 0 unless set, and that 0 is sent as a real
        /// value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order=2)]
        public int tipoContrato;
        
        public getFoliosImplementacionRequest() {
        }
        
        /// <summary>
        /// Stores the arguments as given; tipoContrato gets no range check.
        /// </summary>
        public getFoliosImplementacionRequest(string usuario, string password, int tipoContrato) {
            this.usuario = usuario;
            this.password = password;
            this.tipoContrato = tipoContrato;
        }
    }
}
#pragma warning restore 1591

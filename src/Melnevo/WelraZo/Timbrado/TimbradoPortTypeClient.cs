/*
 * Cliente del servicio de timbrado: arma cada mensaje con el usuario, la contraseña y los datos
 * dados, lo envía por el canal del ClientBase y devuelve el elemento return de la respuesta.
 */
namespace Melnevo.WelraZo.Timbrado {
    using Melnevo.WelraZo.Cancelacion;
    using Melnevo.WelraZo.Utilerias;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal sealed class TimbradoPortTypeClient : System.ServiceModel.ClientBase<TimbradoPortType>, TimbradoPortType {
        
        public TimbradoPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        timbradoResponse TimbradoPortType.timbrado(timbradoRequest request) {
            return base.Channel.timbrado(request);
        }
        
        public CFDICertificacion Timbrado(string usuario, string password, byte[] cfdi, bool zip) {
            timbradoRequest inValue = new timbradoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdi = cfdi;
            inValue.zip = zip;
            return ((TimbradoPortType)(this)).timbrado(inValue).@return;
        }
        
        timbradoBase64Response TimbradoPortType.timbradoBase64(timbradoBase64Request request) {
            return base.Channel.timbradoBase64(request);
        }
        
        public CFDICertificacion TimbradoBase64(string usuario, string password, string cfdiBase64, bool zip) {
            timbradoBase64Request inValue = new timbradoBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdiBase64 = cfdiBase64;
            inValue.zip = zip;
            return ((TimbradoPortType)(this)).timbradoBase64(inValue).@return;
        }
        
        cancelarResponse TimbradoPortType.cancelar(cancelarRequest request) {
            return base.Channel.cancelar(request);
        }
        
        public CFDICancelacion Cancelar(string usuario, string password, string[] uuids, byte[] derCertCsd, byte[] derKeyCsd, string contrasenaCsd) {
            cancelarRequest inValue = new cancelarRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuids = uuids;
            inValue.derCertCsd = derCertCsd;
            inValue.derKeyCsd = derKeyCsd;
            inValue.contrasenaCsd = contrasenaCsd;
            return ((TimbradoPortType)(this)).cancelar(inValue).@return;
        }
        
        cancelarBase64Response TimbradoPortType.cancelarBase64(cancelarBase64Request request) {
            return base.Channel.cancelarBase64(request);
        }
        
        public CFDICancelacion CancelarBase64(string usuario, string password, string[] uuids, string derCertCsdBase64, string derKeyCsdBase64, string contrasenaCsd) {
            cancelarBase64Request inValue = new cancelarBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuids = uuids;
            inValue.derCertCsdBase64 = derCertCsdBase64;
            inValue.derKeyCsdBase64 = derKeyCsdBase64;
            inValue.contrasenaCsd = contrasenaCsd;
            return ((TimbradoPortType)(this)).cancelarBase64(inValue).@return;
        }
        
        enviarSolicitudCancelacionResponse TimbradoPortType.enviarSolicitudCancelacion(enviarSolicitudCancelacionRequest request) {
            return base.Channel.enviarSolicitudCancelacion(request);
        }
        
        public CFDICancelacion EnviarSolicitudCancelacion(string usuario, string password, byte[] solicitudCancelacion) {
            enviarSolicitudCancelacionRequest inValue = new enviarSolicitudCancelacionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.solicitudCancelacion = solicitudCancelacion;
            return ((TimbradoPortType)(this)).enviarSolicitudCancelacion(inValue).@return;
        }
        
        cancelarPorNotaCreditoResponse TimbradoPortType.cancelarPorNotaCredito(cancelarPorNotaCreditoRequest request) {
            return base.Channel.cancelarPorNotaCredito(request);
        }
        
        public CFDIResultadoCertificacion CancelarPorNotaCredito(string usuario, string password, string uuid, byte[] derCertCsd, byte[] derKeyCsd, string contrasenaCsd) {
            cancelarPorNotaCreditoRequest inValue = new cancelarPorNotaCreditoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.derCertCsd = derCertCsd;
            inValue.derKeyCsd = derKeyCsd;
            inValue.contrasenaCsd = contrasenaCsd;
            return ((TimbradoPortType)(this)).cancelarPorNotaCredito(inValue).@return;
        }
    }
}

namespace Melnevo.WelraZo.Cancelacion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.cfdi.solucionfactible.com", ConfigurationName="WelraZo.Cancelacion.CancelacionPortType")]
    internal interface CancelacionPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (getStatusCancelacionAsincrona) of message getStatusCancelacionAsincrona does not match the default value (getStatusCancelacionAsincronaRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStatusCancelacionAsincrona", ReplyAction="urn:getStatusCancelacionAsincronaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatusCancelacionAsincronaResponse getStatusCancelacionAsincrona(getStatusCancelacionAsincronaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStatusCancelacionAsincrona", ReplyAction="urn:getStatusCancelacionAsincronaResponse")]
        System.Threading.Tasks.Task<getStatusCancelacionAsincronaResponse> getStatusCancelacionAsincronaAsync(getStatusCancelacionAsincronaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (cancelarSectorPrimario) of message cancelarSectorPrimario does not match the default value (cancelarSectorPrimarioRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarSectorPrimario", ReplyAction="urn:cancelarSectorPrimarioResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelarSectorPrimarioResponse cancelarSectorPrimario(cancelarSectorPrimarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarSectorPrimario", ReplyAction="urn:cancelarSectorPrimarioResponse")]
        System.Threading.Tasks.Task<cancelarSectorPrimarioResponse> cancelarSectorPrimarioAsync(cancelarSectorPrimarioRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (enviarSolicitudCancelacionAsincrono) of message enviarSolicitudCancelacionAsincrono does not match the default value (enviarSolicitudCancelacionAsincronoRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviarSolicitudCancelacionAsincrono", ReplyAction="urn:enviarSolicitudCancelacionAsincronoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        enviarSolicitudCancelacionAsincronoResponse enviarSolicitudCancelacionAsincrono(enviarSolicitudCancelacionAsincronoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviarSolicitudCancelacionAsincrono", ReplyAction="urn:enviarSolicitudCancelacionAsincronoResponse")]
        System.Threading.Tasks.Task<enviarSolicitudCancelacionAsincronoResponse> enviarSolicitudCancelacionAsincronoAsync(enviarSolicitudCancelacionAsincronoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (enviarSolicitudCancelacion) of message enviarSolicitudCancelacion does not match the default value (enviarSolicitudCancelacionRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviarSolicitudCancelacion", ReplyAction="urn:enviarSolicitudCancelacionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        enviarSolicitudCancelacionResponse enviarSolicitudCancelacion(enviarSolicitudCancelacionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviarSolicitudCancelacion", ReplyAction="urn:enviarSolicitudCancelacionResponse")]
        System.Threading.Tasks.Task<enviarSolicitudCancelacionResponse> enviarSolicitudCancelacionAsync(enviarSolicitudCancelacionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (cancelar) of message cancelar does not match the default value (cancelarRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelar", ReplyAction="urn:cancelarResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelarResponse cancelar(cancelarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelar", ReplyAction="urn:cancelarResponse")]
        System.Threading.Tasks.Task<cancelarResponse> cancelarAsync(cancelarRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (cancelarAsincrono) of message cancelarAsincrono does not match the default value (cancelarAsincronoRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarAsincrono", ReplyAction="urn:cancelarAsincronoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelarAsincronoResponse cancelarAsincrono(cancelarAsincronoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:cancelarAsincrono", ReplyAction="urn:cancelarAsincronoResponse")]
        System.Threading.Tasks.Task<cancelarAsincronoResponse> cancelarAsincronoAsync(cancelarAsincronoRequest request);
    }
}

namespace Melnevo.WelraZo.Utilerias {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://utilerias.timbrado.ws.cfdi.solucionfactible.com", ConfigurationName="WelraZo.Utilerias.UtileriasPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal interface UtileriasPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (getTimbres) of message getTimbres does not match the default value (getTimbresRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:getTimbres", ReplyAction="urn:getTimbresResponse")]
        getTimbresResponse getTimbres(getTimbresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getTimbres", ReplyAction="urn:getTimbresResponse")]
        System.Threading.Tasks.Task<getTimbresResponse> getTimbresAsync(getTimbresRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (buscar) of message buscar does not match the default value (buscarRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:buscar", ReplyAction="urn:buscarResponse")]
        buscarResponse buscar(buscarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:buscar", ReplyAction="urn:buscarResponse")]
        System.Threading.Tasks.Task<buscarResponse> buscarAsync(buscarRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (agregarContrato) of message agregarContrato does not match the default value (agregarContratoRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarContrato", ReplyAction="urn:agregarContratoResponse")]
        agregarContratoResponse agregarContrato(agregarContratoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarContrato", ReplyAction="urn:agregarContratoResponse")]
        System.Threading.Tasks.Task<agregarContratoResponse> agregarContratoAsync(agregarContratoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (agregarContratoTipo) of message agregarContratoTipo does not match the default value (agregarContratoTipoRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarContratoTipo", ReplyAction="urn:agregarContratoTipoResponse")]
        agregarContratoTipoResponse agregarContratoTipo(agregarContratoTipoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarContratoTipo", ReplyAction="urn:agregarContratoTipoResponse")]
        System.Threading.Tasks.Task<agregarContratoTipoResponse> agregarContratoTipoAsync(agregarContratoTipoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (generarPDF) of message generarPDF does not match the default value (generarPDFRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:generarPDF", ReplyAction="urn:generarPDFResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        generarPDFResponse generarPDF(generarPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:generarPDF", ReplyAction="urn:generarPDFResponse")]
        System.Threading.Tasks.Task<generarPDFResponse> generarPDFAsync(generarPDFRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (obtenerPDF) of message obtenerPDF does not match the default value (obtenerPDFRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:obtenerPDF", ReplyAction="urn:obtenerPDFResponse")]
        obtenerPDFResponse obtenerPDF(obtenerPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:obtenerPDF", ReplyAction="urn:obtenerPDFResponse")]
        System.Threading.Tasks.Task<obtenerPDFResponse> obtenerPDFAsync(obtenerPDFRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getEstatusCFDIBase64) of message getEstatusCFDIBase64 does not match the default value (getEstatusCFDIBase64Request)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:getEstatusCFDIBase64", ReplyAction="urn:getEstatusCFDIBase64Response")]
        getEstatusCFDIBase64Response getEstatusCFDIBase64(getEstatusCFDIBase64Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getEstatusCFDIBase64", ReplyAction="urn:getEstatusCFDIBase64Response")]
        System.Threading.Tasks.Task<getEstatusCFDIBase64Response> getEstatusCFDIBase64Async(getEstatusCFDIBase64Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (agregarEmisor) of message agregarEmisor does not match the default value (agregarEmisorRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarEmisor", ReplyAction="urn:agregarEmisorResponse")]
        agregarEmisorResponse agregarEmisor(agregarEmisorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarEmisor", ReplyAction="urn:agregarEmisorResponse")]
        System.Threading.Tasks.Task<agregarEmisorResponse> agregarEmisorAsync(agregarEmisorRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getFecha) of message getFecha does not match the default value (getFechaRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFecha", ReplyAction="urn:getFechaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFechaResponse getFecha(getFechaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFecha", ReplyAction="urn:getFechaResponse")]
        System.Threading.Tasks.Task<getFechaResponse> getFechaAsync(getFechaRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (agregarEmisorBase64) of message agregarEmisorBase64 does not match the default value (agregarEmisorBase64Request)
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarEmisorBase64", ReplyAction="urn:agregarEmisorBase64Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        agregarEmisorBase64Response agregarEmisorBase64(agregarEmisorBase64Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarEmisorBase64", ReplyAction="urn:agregarEmisorBase64Response")]
        System.Threading.Tasks.Task<agregarEmisorBase64Response> agregarEmisorBase64Async(agregarEmisorBase64Request request);
        
        // CODEGEN: Generating message contract since the wrapper name (generarManifiesto) of message generarManifiesto does not match the default value (generarManifiestoRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:generarManifiesto", ReplyAction="urn:generarManifiestoResponse")]
        generarManifiestoResponse generarManifiesto(generarManifiestoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:generarManifiesto", ReplyAction="urn:generarManifiestoResponse")]
        System.Threading.Tasks.Task<generarManifiestoResponse> generarManifiestoAsync(generarManifiestoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getFoliosImplementacion) of message getFoliosImplementacion does not match the default value (getFoliosImplementacionRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFoliosImplementacion", ReplyAction="urn:getFoliosImplementacionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFoliosImplementacionResponse getFoliosImplementacion(getFoliosImplementacionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFoliosImplementacion", ReplyAction="urn:getFoliosImplementacionResponse")]
        System.Threading.Tasks.Task<getFoliosImplementacionResponse> getFoliosImplementacionAsync(getFoliosImplementacionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (registraFirmaManifiesto) of message registraFirmaManifiesto does not match the default value (registraFirmaManifiestoRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraFirmaManifiesto", ReplyAction="urn:registraFirmaManifiestoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        registraFirmaManifiestoResponse registraFirmaManifiesto(registraFirmaManifiestoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:registraFirmaManifiesto", ReplyAction="urn:registraFirmaManifiestoResponse")]
        System.Threading.Tasks.Task<registraFirmaManifiestoResponse> registraFirmaManifiestoAsync(registraFirmaManifiestoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getFechaCorte) of message getFechaCorte does not match the default value (getFechaCorteRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFechaCorte", ReplyAction="urn:getFechaCorteResponse")]
        getFechaCorteResponse getFechaCorte(getFechaCorteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFechaCorte", ReplyAction="urn:getFechaCorteResponse")]
        System.Threading.Tasks.Task<getFechaCorteResponse> getFechaCorteAsync(getFechaCorteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ping) of message ping does not match the default value (pingRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:ping", ReplyAction="urn:pingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        pingResponse ping(pingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ping", ReplyAction="urn:pingResponse")]
        System.Threading.Tasks.Task<pingResponse> pingAsync(pingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (consultaAcuseRecepcion) of message consultaAcuseRecepcion does not match the default value (consultaAcuseRecepcionRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:consultaAcuseRecepcion", ReplyAction="urn:consultaAcuseRecepcionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        consultaAcuseRecepcionResponse consultaAcuseRecepcion(consultaAcuseRecepcionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:consultaAcuseRecepcion", ReplyAction="urn:consultaAcuseRecepcionResponse")]
        System.Threading.Tasks.Task<consultaAcuseRecepcionResponse> consultaAcuseRecepcionAsync(consultaAcuseRecepcionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (eliminaContratosEmisor) of message eliminaContratosEmisor does not match the default value (eliminaContratosEmisorRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:eliminaContratosEmisor", ReplyAction="urn:eliminaContratosEmisorResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        eliminaContratosEmisorResponse eliminaContratosEmisor(eliminaContratosEmisorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:eliminaContratosEmisor", ReplyAction="urn:eliminaContratosEmisorResponse")]
        System.Threading.Tasks.Task<eliminaContratosEmisorResponse> eliminaContratosEmisorAsync(eliminaContratosEmisorRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getTimbresImplementacion) of message getTimbresImplementacion does not match the default value (getTimbresImplementacionRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:getTimbresImplementacion", ReplyAction="urn:getTimbresImplementacionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTimbresImplementacionResponse getTimbresImplementacion(getTimbresImplementacionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getTimbresImplementacion", ReplyAction="urn:getTimbresImplementacionResponse")]
        System.Threading.Tasks.Task<getTimbresImplementacionResponse> getTimbresImplementacionAsync(getTimbresImplementacionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getEstatusCFDI) of message getEstatusCFDI does not match the default value (getEstatusCFDIRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:getEstatusCFDI", ReplyAction="urn:getEstatusCFDIResponse")]
        getEstatusCFDIResponse getEstatusCFDI(getEstatusCFDIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getEstatusCFDI", ReplyAction="urn:getEstatusCFDIResponse")]
        System.Threading.Tasks.Task<getEstatusCFDIResponse> getEstatusCFDIAsync(getEstatusCFDIRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (enviar) of message enviar does not match the default value (enviarRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviar", ReplyAction="urn:enviarResponse")]
        enviarResponse enviar(enviarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:enviar", ReplyAction="urn:enviarResponse")]
        System.Threading.Tasks.Task<enviarResponse> enviarAsync(enviarRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (agregarUsuario) of message agregarUsuario does not match the default value (agregarUsuarioRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarUsuario", ReplyAction="urn:agregarUsuarioResponse")]
        agregarUsuarioResponse agregarUsuario(agregarUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarUsuario", ReplyAction="urn:agregarUsuarioResponse")]
        System.Threading.Tasks.Task<agregarUsuarioResponse> agregarUsuarioAsync(agregarUsuarioRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getFoliosEmisor) of message getFoliosEmisor does not match the default value (getFoliosEmisorRequest)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFoliosEmisor", ReplyAction="urn:getFoliosEmisorResponse")]
        getFoliosEmisorResponse getFoliosEmisor(getFoliosEmisorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFoliosEmisor", ReplyAction="urn:getFoliosEmisorResponse")]
        System.Threading.Tasks.Task<getFoliosEmisorResponse> getFoliosEmisorAsync(getFoliosEmisorRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (agregarEmisorFirmaFiel) of message agregarEmisorFirmaFiel does not match the default value (agregarEmisorFirmaFielRequest)
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarEmisorFirmaFiel", ReplyAction="urn:agregarEmisorFirmaFielResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        agregarEmisorFirmaFielResponse agregarEmisorFirmaFiel(agregarEmisorFirmaFielRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:agregarEmisorFirmaFiel", ReplyAction="urn:agregarEmisorFirmaFielResponse")]
        System.Threading.Tasks.Task<agregarEmisorFirmaFielResponse> agregarEmisorFirmaFielAsync(agregarEmisorFirmaFielRequest request);
    }
}

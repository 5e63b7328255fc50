namespace Melnevo.WelraZo.Utilerias {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal sealed class UtileriasPortTypeClient : System.ServiceModel.ClientBase<UtileriasPortType>, UtileriasPortType {
        
        public UtileriasPortTypeClient() {
        }
        
        public UtileriasPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UtileriasPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UtileriasPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UtileriasPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTimbresResponse UtileriasPortType.getTimbres(getTimbresRequest request) {
            return base.Channel.getTimbres(request);
        }
        
        public ResponseTimbres getTimbres(
                    string usuario, 
                    string password, 
                    string rfcEmisor) {
            getTimbresRequest inValue = new getTimbresRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            getTimbresResponse retVal = ((UtileriasPortType)(this)).getTimbres(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTimbresResponse> UtileriasPortType.getTimbresAsync(getTimbresRequest request) {
            return base.Channel.getTimbresAsync(request);
        }
        
        public System.Threading.Tasks.Task<getTimbresResponse> getTimbresAsync(
                    string usuario, 
                    string password, 
                    string rfcEmisor) {
            getTimbresRequest inValue = new getTimbresRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            return ((UtileriasPortType)(this)).getTimbresAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        buscarResponse UtileriasPortType.buscar(buscarRequest request) {
            return base.Channel.buscar(request);
        }
        
        public ResponseBuscar buscar(
                    string usuario, 
                    string password, 
                    ParametrosBuscar parametros) {
            buscarRequest inValue = new buscarRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.parametros = parametros;
            buscarResponse retVal = ((UtileriasPortType)(this)).buscar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<buscarResponse> UtileriasPortType.buscarAsync(buscarRequest request) {
            return base.Channel.buscarAsync(request);
        }
        
        public System.Threading.Tasks.Task<buscarResponse> buscarAsync(
                    string usuario, 
                    string password, 
                    ParametrosBuscar parametros) {
            buscarRequest inValue = new buscarRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.parametros = parametros;
            return ((UtileriasPortType)(this)).buscarAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        agregarContratoResponse UtileriasPortType.agregarContrato(agregarContratoRequest request) {
            return base.Channel.agregarContrato(request);
        }
        
        public Response agregarContrato(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    long timbres) {
            agregarContratoRequest inValue = new agregarContratoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.timbres = timbres;
            agregarContratoResponse retVal = ((UtileriasPortType)(this)).agregarContrato(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<agregarContratoResponse> UtileriasPortType.agregarContratoAsync(agregarContratoRequest request) {
            return base.Channel.agregarContratoAsync(request);
        }
        
        public System.Threading.Tasks.Task<agregarContratoResponse> agregarContratoAsync(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    long timbres) {
            agregarContratoRequest inValue = new agregarContratoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.timbres = timbres;
            return ((UtileriasPortType)(this)).agregarContratoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        agregarContratoTipoResponse UtileriasPortType.agregarContratoTipo(agregarContratoTipoRequest request) {
            return base.Channel.agregarContratoTipo(request);
        }
        
        public Response agregarContratoTipo(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    long folios, 
                    int tipoContrato) {
            agregarContratoTipoRequest inValue = new agregarContratoTipoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.folios = folios;
            inValue.tipoContrato = tipoContrato;
            agregarContratoTipoResponse retVal = ((UtileriasPortType)(this)).agregarContratoTipo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<agregarContratoTipoResponse> UtileriasPortType.agregarContratoTipoAsync(agregarContratoTipoRequest request) {
            return base.Channel.agregarContratoTipoAsync(request);
        }
        
        public System.Threading.Tasks.Task<agregarContratoTipoResponse> agregarContratoTipoAsync(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    long folios, 
                    int tipoContrato) {
            agregarContratoTipoRequest inValue = new agregarContratoTipoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.folios = folios;
            inValue.tipoContrato = tipoContrato;
            return ((UtileriasPortType)(this)).agregarContratoTipoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        generarPDFResponse UtileriasPortType.generarPDF(generarPDFRequest request) {
            return base.Channel.generarPDF(request);
        }
        
        public ResponsePDF generarPDF(
                    string usuario, 
                    string password, 
                    string uuid, 
                    CampoPersonalizado[] camposPersonalizados, 
                    bool usarDisenoPersonalizado) {
            generarPDFRequest inValue = new generarPDFRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.camposPersonalizados = camposPersonalizados;
            inValue.usarDisenoPersonalizado = usarDisenoPersonalizado;
            generarPDFResponse retVal = ((UtileriasPortType)(this)).generarPDF(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<generarPDFResponse> UtileriasPortType.generarPDFAsync(generarPDFRequest request) {
            return base.Channel.generarPDFAsync(request);
        }
        
        public System.Threading.Tasks.Task<generarPDFResponse> generarPDFAsync(
                    string usuario, 
                    string password, 
                    string uuid, 
                    CampoPersonalizado[] camposPersonalizados, 
                    bool usarDisenoPersonalizado) {
            generarPDFRequest inValue = new generarPDFRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.camposPersonalizados = camposPersonalizados;
            inValue.usarDisenoPersonalizado = usarDisenoPersonalizado;
            return ((UtileriasPortType)(this)).generarPDFAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerPDFResponse UtileriasPortType.obtenerPDF(obtenerPDFRequest request) {
            return base.Channel.obtenerPDF(request);
        }
        
        public ResponsePDF obtenerPDF(
                    string usuario, 
                    string password, 
                    string uuid, 
                    CampoPersonalizado[] camposPersonalizados, 
                    long idDiseno) {
            obtenerPDFRequest inValue = new obtenerPDFRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.camposPersonalizados = camposPersonalizados;
            inValue.idDiseno = idDiseno;
            obtenerPDFResponse retVal = ((UtileriasPortType)(this)).obtenerPDF(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<obtenerPDFResponse> UtileriasPortType.obtenerPDFAsync(obtenerPDFRequest request) {
            return base.Channel.obtenerPDFAsync(request);
        }
        
        public System.Threading.Tasks.Task<obtenerPDFResponse> obtenerPDFAsync(
                    string usuario, 
                    string password, 
                    string uuid, 
                    CampoPersonalizado[] camposPersonalizados, 
                    long idDiseno) {
            obtenerPDFRequest inValue = new obtenerPDFRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.camposPersonalizados = camposPersonalizados;
            inValue.idDiseno = idDiseno;
            return ((UtileriasPortType)(this)).obtenerPDFAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEstatusCFDIBase64Response UtileriasPortType.getEstatusCFDIBase64(getEstatusCFDIBase64Request request) {
            return base.Channel.getEstatusCFDIBase64(request);
        }
        
        public CFDIResultadoCertificacion getEstatusCFDIBase64(
                    string usuario, 
                    string password, 
                    string cfdiBase64) {
            getEstatusCFDIBase64Request inValue = new getEstatusCFDIBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdiBase64 = cfdiBase64;
            getEstatusCFDIBase64Response retVal = ((UtileriasPortType)(this)).getEstatusCFDIBase64(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEstatusCFDIBase64Response> UtileriasPortType.getEstatusCFDIBase64Async(getEstatusCFDIBase64Request request) {
            return base.Channel.getEstatusCFDIBase64Async(request);
        }
        
        public System.Threading.Tasks.Task<getEstatusCFDIBase64Response> getEstatusCFDIBase64Async(
                    string usuario, 
                    string password, 
                    string cfdiBase64) {
            getEstatusCFDIBase64Request inValue = new getEstatusCFDIBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdiBase64 = cfdiBase64;
            return ((UtileriasPortType)(this)).getEstatusCFDIBase64Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        agregarEmisorResponse UtileriasPortType.agregarEmisor(agregarEmisorRequest request) {
            return base.Channel.agregarEmisor(request);
        }
        
        public Response agregarEmisor(
                    string usuario, 
                    string password, 
                    string rfc, 
                    string razonSocial, 
                    string nombreComercial, 
                    byte[] manifiesto, 
                    string extensionManifiesto) {
            agregarEmisorRequest inValue = new agregarEmisorRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfc = rfc;
            inValue.razonSocial = razonSocial;
            inValue.nombreComercial = nombreComercial;
            inValue.manifiesto = manifiesto;
            inValue.extensionManifiesto = extensionManifiesto;
            agregarEmisorResponse retVal = ((UtileriasPortType)(this)).agregarEmisor(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<agregarEmisorResponse> UtileriasPortType.agregarEmisorAsync(agregarEmisorRequest request) {
            return base.Channel.agregarEmisorAsync(request);
        }
        
        public System.Threading.Tasks.Task<agregarEmisorResponse> agregarEmisorAsync(
                    string usuario, 
                    string password, 
                    string rfc, 
                    string razonSocial, 
                    string nombreComercial, 
                    byte[] manifiesto, 
                    string extensionManifiesto) {
            agregarEmisorRequest inValue = new agregarEmisorRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfc = rfc;
            inValue.razonSocial = razonSocial;
            inValue.nombreComercial = nombreComercial;
            inValue.manifiesto = manifiesto;
            inValue.extensionManifiesto = extensionManifiesto;
            return ((UtileriasPortType)(this)).agregarEmisorAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFechaResponse UtileriasPortType.getFecha(getFechaRequest request) {
            return base.Channel.getFecha(request);
        }
        
        public System.Nullable<System.DateTime> getFecha() {
            getFechaRequest inValue = new getFechaRequest();
            getFechaResponse retVal = ((UtileriasPortType)(this)).getFecha(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFechaResponse> UtileriasPortType.getFechaAsync(getFechaRequest request) {
            return base.Channel.getFechaAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFechaResponse> getFechaAsync() {
            getFechaRequest inValue = new getFechaRequest();
            return ((UtileriasPortType)(this)).getFechaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        agregarEmisorBase64Response UtileriasPortType.agregarEmisorBase64(agregarEmisorBase64Request request) {
            return base.Channel.agregarEmisorBase64(request);
        }
        
        public Response agregarEmisorBase64(
                    string usuario, 
                    string password, 
                    string rfc, 
                    string razonSocial, 
                    string nombreComercial, 
                    string manifiestoBase64, 
                    string extensionManifiesto) {
            agregarEmisorBase64Request inValue = new agregarEmisorBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfc = rfc;
            inValue.razonSocial = razonSocial;
            inValue.nombreComercial = nombreComercial;
            inValue.manifiestoBase64 = manifiestoBase64;
            inValue.extensionManifiesto = extensionManifiesto;
            agregarEmisorBase64Response retVal = ((UtileriasPortType)(this)).agregarEmisorBase64(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<agregarEmisorBase64Response> UtileriasPortType.agregarEmisorBase64Async(agregarEmisorBase64Request request) {
            return base.Channel.agregarEmisorBase64Async(request);
        }
        
        public System.Threading.Tasks.Task<agregarEmisorBase64Response> agregarEmisorBase64Async(
                    string usuario, 
                    string password, 
                    string rfc, 
                    string razonSocial, 
                    string nombreComercial, 
                    string manifiestoBase64, 
                    string extensionManifiesto) {
            agregarEmisorBase64Request inValue = new agregarEmisorBase64Request();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfc = rfc;
            inValue.razonSocial = razonSocial;
            inValue.nombreComercial = nombreComercial;
            inValue.manifiestoBase64 = manifiestoBase64;
            inValue.extensionManifiesto = extensionManifiesto;
            return ((UtileriasPortType)(this)).agregarEmisorBase64Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        generarManifiestoResponse UtileriasPortType.generarManifiesto(generarManifiestoRequest request) {
            return base.Channel.generarManifiesto(request);
        }
        
        public ResponseManifiesto generarManifiesto(
                    string usuario, 
                    string password, 
                    Emisor emisor) {
            generarManifiestoRequest inValue = new generarManifiestoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.emisor = emisor;
            generarManifiestoResponse retVal = ((UtileriasPortType)(this)).generarManifiesto(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<generarManifiestoResponse> UtileriasPortType.generarManifiestoAsync(generarManifiestoRequest request) {
            return base.Channel.generarManifiestoAsync(request);
        }
        
        public System.Threading.Tasks.Task<generarManifiestoResponse> generarManifiestoAsync(
                    string usuario, 
                    string password, 
                    Emisor emisor) {
            generarManifiestoRequest inValue = new generarManifiestoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.emisor = emisor;
            return ((UtileriasPortType)(this)).generarManifiestoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFoliosImplementacionResponse UtileriasPortType.getFoliosImplementacion(getFoliosImplementacionRequest request) {
            return base.Channel.getFoliosImplementacion(request);
        }
        
        public ResponseTimbres getFoliosImplementacion(
                    string usuario, 
                    string password, 
                    int tipoContrato) {
            getFoliosImplementacionRequest inValue = new getFoliosImplementacionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.tipoContrato = tipoContrato;
            getFoliosImplementacionResponse retVal = ((UtileriasPortType)(this)).getFoliosImplementacion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFoliosImplementacionResponse> UtileriasPortType.getFoliosImplementacionAsync(getFoliosImplementacionRequest request) {
            return base.Channel.getFoliosImplementacionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFoliosImplementacionResponse> getFoliosImplementacionAsync(
                    string usuario, 
                    string password, 
                    int tipoContrato) {
            getFoliosImplementacionRequest inValue = new getFoliosImplementacionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.tipoContrato = tipoContrato;
            return ((UtileriasPortType)(this)).getFoliosImplementacionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        registraFirmaManifiestoResponse UtileriasPortType.registraFirmaManifiesto(registraFirmaManifiestoRequest request) {
            return base.Channel.registraFirmaManifiesto(request);
        }
        
        public Response registraFirmaManifiesto(
                    string usuario, 
                    string password, 
                    string rfc, 
                    byte[] certificadoFIEL, 
                    byte[] firma) {
            registraFirmaManifiestoRequest inValue = new registraFirmaManifiestoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfc = rfc;
            inValue.certificadoFIEL = certificadoFIEL;
            inValue.firma = firma;
            registraFirmaManifiestoResponse retVal = ((UtileriasPortType)(this)).registraFirmaManifiesto(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<registraFirmaManifiestoResponse> UtileriasPortType.registraFirmaManifiestoAsync(registraFirmaManifiestoRequest request) {
            return base.Channel.registraFirmaManifiestoAsync(request);
        }
        
        public System.Threading.Tasks.Task<registraFirmaManifiestoResponse> registraFirmaManifiestoAsync(
                    string usuario, 
                    string password, 
                    string rfc, 
                    byte[] certificadoFIEL, 
                    byte[] firma) {
            registraFirmaManifiestoRequest inValue = new registraFirmaManifiestoRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfc = rfc;
            inValue.certificadoFIEL = certificadoFIEL;
            inValue.firma = firma;
            return ((UtileriasPortType)(this)).registraFirmaManifiestoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFechaCorteResponse UtileriasPortType.getFechaCorte(getFechaCorteRequest request) {
            return base.Channel.getFechaCorte(request);
        }
        
        public ResponseFecha getFechaCorte(string usuario, string password) {
            getFechaCorteRequest inValue = new getFechaCorteRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            getFechaCorteResponse retVal = ((UtileriasPortType)(this)).getFechaCorte(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFechaCorteResponse> UtileriasPortType.getFechaCorteAsync(getFechaCorteRequest request) {
            return base.Channel.getFechaCorteAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFechaCorteResponse> getFechaCorteAsync(string usuario, string password) {
            getFechaCorteRequest inValue = new getFechaCorteRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            return ((UtileriasPortType)(this)).getFechaCorteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pingResponse UtileriasPortType.ping(pingRequest request) {
            return base.Channel.ping(request);
        }
        
        public string ping(string q) {
            pingRequest inValue = new pingRequest();
            inValue.q = q;
            pingResponse retVal = ((UtileriasPortType)(this)).ping(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<pingResponse> UtileriasPortType.pingAsync(pingRequest request) {
            return base.Channel.pingAsync(request);
        }
        
        public System.Threading.Tasks.Task<pingResponse> pingAsync(string q) {
            pingRequest inValue = new pingRequest();
            inValue.q = q;
            return ((UtileriasPortType)(this)).pingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        consultaAcuseRecepcionResponse UtileriasPortType.consultaAcuseRecepcion(consultaAcuseRecepcionRequest request) {
            return base.Channel.consultaAcuseRecepcion(request);
        }
        
        public AcuseRecepcion consultaAcuseRecepcion(
                    string usuario, 
                    string password, 
                    string uuid) {
            consultaAcuseRecepcionRequest inValue = new consultaAcuseRecepcionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            consultaAcuseRecepcionResponse retVal = ((UtileriasPortType)(this)).consultaAcuseRecepcion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<consultaAcuseRecepcionResponse> UtileriasPortType.consultaAcuseRecepcionAsync(consultaAcuseRecepcionRequest request) {
            return base.Channel.consultaAcuseRecepcionAsync(request);
        }
        
        public System.Threading.Tasks.Task<consultaAcuseRecepcionResponse> consultaAcuseRecepcionAsync(
                    string usuario, 
                    string password, 
                    string uuid) {
            consultaAcuseRecepcionRequest inValue = new consultaAcuseRecepcionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            return ((UtileriasPortType)(this)).consultaAcuseRecepcionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eliminaContratosEmisorResponse UtileriasPortType.eliminaContratosEmisor(eliminaContratosEmisorRequest request) {
            return base.Channel.eliminaContratosEmisor(request);
        }
        
        public ResponseContratosEmisores eliminaContratosEmisor(
                    string usuario, 
                    string password, 
                    ParametrosEliminarContrato parametros) {
            eliminaContratosEmisorRequest inValue = new eliminaContratosEmisorRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.parametros = parametros;
            eliminaContratosEmisorResponse retVal = ((UtileriasPortType)(this)).eliminaContratosEmisor(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<eliminaContratosEmisorResponse> UtileriasPortType.eliminaContratosEmisorAsync(eliminaContratosEmisorRequest request) {
            return base.Channel.eliminaContratosEmisorAsync(request);
        }
        
        public System.Threading.Tasks.Task<eliminaContratosEmisorResponse> eliminaContratosEmisorAsync(
                    string usuario, 
                    string password, 
                    ParametrosEliminarContrato parametros) {
            eliminaContratosEmisorRequest inValue = new eliminaContratosEmisorRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.parametros = parametros;
            return ((UtileriasPortType)(this)).eliminaContratosEmisorAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTimbresImplementacionResponse UtileriasPortType.getTimbresImplementacion(getTimbresImplementacionRequest request) {
            return base.Channel.getTimbresImplementacion(request);
        }
        
        public ResponseTimbres getTimbresImplementacion(string usuario, string password) {
            getTimbresImplementacionRequest inValue = new getTimbresImplementacionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            getTimbresImplementacionResponse retVal = ((UtileriasPortType)(this)).getTimbresImplementacion(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getTimbresImplementacionResponse> UtileriasPortType.getTimbresImplementacionAsync(getTimbresImplementacionRequest request) {
            return base.Channel.getTimbresImplementacionAsync(request);
        }
        
        public System.Threading.Tasks.Task<getTimbresImplementacionResponse> getTimbresImplementacionAsync(string usuario, string password) {
            getTimbresImplementacionRequest inValue = new getTimbresImplementacionRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            return ((UtileriasPortType)(this)).getTimbresImplementacionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEstatusCFDIResponse UtileriasPortType.getEstatusCFDI(getEstatusCFDIRequest request) {
            return base.Channel.getEstatusCFDI(request);
        }
        
        public CFDIResultadoCertificacion getEstatusCFDI(
                    string usuario, 
                    string password, 
                    byte[] cfdi) {
            getEstatusCFDIRequest inValue = new getEstatusCFDIRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdi = cfdi;
            getEstatusCFDIResponse retVal = ((UtileriasPortType)(this)).getEstatusCFDI(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getEstatusCFDIResponse> UtileriasPortType.getEstatusCFDIAsync(getEstatusCFDIRequest request) {
            return base.Channel.getEstatusCFDIAsync(request);
        }
        
        public System.Threading.Tasks.Task<getEstatusCFDIResponse> getEstatusCFDIAsync(
                    string usuario, 
                    string password, 
                    byte[] cfdi) {
            getEstatusCFDIRequest inValue = new getEstatusCFDIRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.cfdi = cfdi;
            return ((UtileriasPortType)(this)).getEstatusCFDIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarResponse UtileriasPortType.enviar(enviarRequest request) {
            return base.Channel.enviar(request);
        }
        
        public ResponseEnvio enviar(
                    string usuario, 
                    string password, 
                    string uuid, 
                    bool enviarPDF, 
                    string asunto, 
                    string cuerpo, 
                    string email, 
                    CampoPersonalizado[] camposPersonalizados, 
                    bool usarDisenoPersonalizado) {
            enviarRequest inValue = new enviarRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.enviarPDF = enviarPDF;
            inValue.asunto = asunto;
            inValue.cuerpo = cuerpo;
            inValue.email = email;
            inValue.camposPersonalizados = camposPersonalizados;
            inValue.usarDisenoPersonalizado = usarDisenoPersonalizado;
            enviarResponse retVal = ((UtileriasPortType)(this)).enviar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<enviarResponse> UtileriasPortType.enviarAsync(enviarRequest request) {
            return base.Channel.enviarAsync(request);
        }
        
        public System.Threading.Tasks.Task<enviarResponse> enviarAsync(
                    string usuario, 
                    string password, 
                    string uuid, 
                    bool enviarPDF, 
                    string asunto, 
                    string cuerpo, 
                    string email, 
                    CampoPersonalizado[] camposPersonalizados, 
                    bool usarDisenoPersonalizado) {
            enviarRequest inValue = new enviarRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.uuid = uuid;
            inValue.enviarPDF = enviarPDF;
            inValue.asunto = asunto;
            inValue.cuerpo = cuerpo;
            inValue.email = email;
            inValue.camposPersonalizados = camposPersonalizados;
            inValue.usarDisenoPersonalizado = usarDisenoPersonalizado;
            return ((UtileriasPortType)(this)).enviarAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        agregarUsuarioResponse UtileriasPortType.agregarUsuario(agregarUsuarioRequest request) {
            return base.Channel.agregarUsuario(request);
        }
        
        public Response agregarUsuario(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    string emailUsuario, 
                    string passwordUsuario, 
                    bool admin) {
            agregarUsuarioRequest inValue = new agregarUsuarioRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.emailUsuario = emailUsuario;
            inValue.passwordUsuario = passwordUsuario;
            inValue.admin = admin;
            agregarUsuarioResponse retVal = ((UtileriasPortType)(this)).agregarUsuario(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<agregarUsuarioResponse> UtileriasPortType.agregarUsuarioAsync(agregarUsuarioRequest request) {
            return base.Channel.agregarUsuarioAsync(request);
        }
        
        public System.Threading.Tasks.Task<agregarUsuarioResponse> agregarUsuarioAsync(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    string emailUsuario, 
                    string passwordUsuario, 
                    bool admin) {
            agregarUsuarioRequest inValue = new agregarUsuarioRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.emailUsuario = emailUsuario;
            inValue.passwordUsuario = passwordUsuario;
            inValue.admin = admin;
            return ((UtileriasPortType)(this)).agregarUsuarioAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFoliosEmisorResponse UtileriasPortType.getFoliosEmisor(getFoliosEmisorRequest request) {
            return base.Channel.getFoliosEmisor(request);
        }
        
        public ResponseTimbres getFoliosEmisor(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    int tipoContrato) {
            getFoliosEmisorRequest inValue = new getFoliosEmisorRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.tipoContrato = tipoContrato;
            getFoliosEmisorResponse retVal = ((UtileriasPortType)(this)).getFoliosEmisor(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getFoliosEmisorResponse> UtileriasPortType.getFoliosEmisorAsync(getFoliosEmisorRequest request) {
            return base.Channel.getFoliosEmisorAsync(request);
        }
        
        public System.Threading.Tasks.Task<getFoliosEmisorResponse> getFoliosEmisorAsync(
                    string usuario, 
                    string password, 
                    string rfcEmisor, 
                    int tipoContrato) {
            getFoliosEmisorRequest inValue = new getFoliosEmisorRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.rfcEmisor = rfcEmisor;
            inValue.tipoContrato = tipoContrato;
            return ((UtileriasPortType)(this)).getFoliosEmisorAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        agregarEmisorFirmaFielResponse UtileriasPortType.agregarEmisorFirmaFiel(agregarEmisorFirmaFielRequest request) {
            return base.Channel.agregarEmisorFirmaFiel(request);
        }
        
        public Response agregarEmisorFirmaFiel(
                    string usuario, 
                    string password, 
                    Emisor emisor) {
            agregarEmisorFirmaFielRequest inValue = new agregarEmisorFirmaFielRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.emisor = emisor;
            agregarEmisorFirmaFielResponse retVal = ((UtileriasPortType)(this)).agregarEmisorFirmaFiel(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<agregarEmisorFirmaFielResponse> UtileriasPortType.agregarEmisorFirmaFielAsync(agregarEmisorFirmaFielRequest request) {
            return base.Channel.agregarEmisorFirmaFielAsync(request);
        }
        
        public System.Threading.Tasks.Task<agregarEmisorFirmaFielResponse> agregarEmisorFirmaFielAsync(
                    string usuario, 
                    string password, 
                    Emisor emisor) {
            agregarEmisorFirmaFielRequest inValue = new agregarEmisorFirmaFielRequest();
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.emisor = emisor;
            return ((UtileriasPortType)(this)).agregarEmisorFirmaFielAsync(inValue);
        }
    }
}

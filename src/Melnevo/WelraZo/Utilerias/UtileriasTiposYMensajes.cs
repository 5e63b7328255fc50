namespace Melnevo.WelraZo.Utilerias
{
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
    public class ParametrosBuscar : object, System.ComponentModel.INotifyPropertyChanged
    {

        private System.Nullable<bool> canceladaField;

        private bool canceladaFieldSpecified;

        private string emisorNombreField;

        private string emisorRFCField;

        private System.Nullable<System.DateTime> fechaEmisionFinField;

        private bool fechaEmisionFinFieldSpecified;

        private System.Nullable<System.DateTime> fechaEmisionInicioField;

        private bool fechaEmisionInicioFieldSpecified;

        private System.Nullable<System.DateTime> fechaTimbradoFinField;

        private bool fechaTimbradoFinFieldSpecified;

        private System.Nullable<System.DateTime> fechaTimbradoInicioField;

        private bool fechaTimbradoInicioFieldSpecified;

        private string folioField;

        private int limitField;

        private bool limitFieldSpecified;

        private int offsetField;

        private bool offsetFieldSpecified;

        private string receptorNombreField;

        private string receptorRFCField;

        private string serieField;

        private string uuidField;

        [System.Xml.Serialization.XmlElementAttribute("cancelada", IsNullable = true, Order = 0)]
        public System.Nullable<bool> Cancelada
        {
            get
            {
                return this.canceladaField;
            }
            set
            {
                this.canceladaField = value;
                this.RaisePropertyChanged("Cancelada");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanceladaSpecified
        {
            get
            {
                return this.canceladaFieldSpecified;
            }
            set
            {
                this.canceladaFieldSpecified = value;
                this.RaisePropertyChanged("CanceladaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("emisorNombre", IsNullable = true, Order = 1)]
        public string EmisorNombre
        {
            get
            {
                return this.emisorNombreField;
            }
            set
            {
                this.emisorNombreField = value;
                this.RaisePropertyChanged("EmisorNombre");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("emisorRFC", IsNullable = true, Order = 2)]
        public string EmisorRfc
        {
            get
            {
                return this.emisorRFCField;
            }
            set
            {
                this.emisorRFCField = value;
                this.RaisePropertyChanged("EmisorRfc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fechaEmisionFin", IsNullable = true, Order = 3)]
        public System.Nullable<System.DateTime> FechaEmisionFin
        {
            get
            {
                return this.fechaEmisionFinField;
            }
            set
            {
                this.fechaEmisionFinField = value;
                this.RaisePropertyChanged("FechaEmisionFin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaEmisionFinSpecified
        {
            get
            {
                return this.fechaEmisionFinFieldSpecified;
            }
            set
            {
                this.fechaEmisionFinFieldSpecified = value;
                this.RaisePropertyChanged("FechaEmisionFinSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fechaEmisionInicio", IsNullable = true, Order = 4)]
        public System.Nullable<System.DateTime> FechaEmisionInicio
        {
            get
            {
                return this.fechaEmisionInicioField;
            }
            set
            {
                this.fechaEmisionInicioField = value;
                this.RaisePropertyChanged("FechaEmisionInicio");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaEmisionInicioSpecified
        {
            get
            {
                return this.fechaEmisionInicioFieldSpecified;
            }
            set
            {
                this.fechaEmisionInicioFieldSpecified = value;
                this.RaisePropertyChanged("FechaEmisionInicioSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fechaTimbradoFin", IsNullable = true, Order = 5)]
        public System.Nullable<System.DateTime> FechaTimbradoFin
        {
            get
            {
                return this.fechaTimbradoFinField;
            }
            set
            {
                this.fechaTimbradoFinField = value;
                this.RaisePropertyChanged("FechaTimbradoFin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaTimbradoFinSpecified
        {
            get
            {
                return this.fechaTimbradoFinFieldSpecified;
            }
            set
            {
                this.fechaTimbradoFinFieldSpecified = value;
                this.RaisePropertyChanged("FechaTimbradoFinSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fechaTimbradoInicio", IsNullable = true, Order = 6)]
        public System.Nullable<System.DateTime> FechaTimbradoInicio
        {
            get
            {
                return this.fechaTimbradoInicioField;
            }
            set
            {
                this.fechaTimbradoInicioField = value;
                this.RaisePropertyChanged("FechaTimbradoInicio");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaTimbradoInicioSpecified
        {
            get
            {
                return this.fechaTimbradoInicioFieldSpecified;
            }
            set
            {
                this.fechaTimbradoInicioFieldSpecified = value;
                this.RaisePropertyChanged("FechaTimbradoInicioSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("folio", IsNullable = true, Order = 7)]
        public string Folio
        {
            get
            {
                return this.folioField;
            }
            set
            {
                this.folioField = value;
                this.RaisePropertyChanged("Folio");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("limit", Order = 8)]
        public int Limit
        {
            get
            {
                return this.limitField;
            }
            set
            {
                this.limitField = value;
                this.RaisePropertyChanged("Limit");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitSpecified
        {
            get
            {
                return this.limitFieldSpecified;
            }
            set
            {
                this.limitFieldSpecified = value;
                this.RaisePropertyChanged("LimitSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("offset", Order = 9)]
        public int Offset
        {
            get
            {
                return this.offsetField;
            }
            set
            {
                this.offsetField = value;
                this.RaisePropertyChanged("Offset");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetSpecified
        {
            get
            {
                return this.offsetFieldSpecified;
            }
            set
            {
                this.offsetFieldSpecified = value;
                this.RaisePropertyChanged("OffsetSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("receptorNombre", IsNullable = true, Order = 10)]
        public string ReceptorNombre
        {
            get
            {
                return this.receptorNombreField;
            }
            set
            {
                this.receptorNombreField = value;
                this.RaisePropertyChanged("ReceptorNombre");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("receptorRFC", IsNullable = true, Order = 11)]
        public string ReceptorRfc
        {
            get
            {
                return this.receptorRFCField;
            }
            set
            {
                this.receptorRFCField = value;
                this.RaisePropertyChanged("ReceptorRfc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("serie", IsNullable = true, Order = 12)]
        public string Serie
        {
            get
            {
                return this.serieField;
            }
            set
            {
                this.serieField = value;
                this.RaisePropertyChanged("Serie");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("uuid", IsNullable = true, Order = 13)]
        public string Uuid
        {
            get
            {
                return this.uuidField;
            }
            set
            {
                this.uuidField = value;
                this.RaisePropertyChanged("Uuid");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
    public class ContratosEmisores : object, System.ComponentModel.INotifyPropertyChanged
    {

        private System.Nullable<System.DateTime> fechaField;

        private bool fechaFieldSpecified;

        private System.Nullable<long> foliosField;

        private bool foliosFieldSpecified;

        private string rfcField;

        private string tipoContratoField;

        [System.Xml.Serialization.XmlElementAttribute("fecha", DataType = "date", IsNullable = true, Order = 0)]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
                this.RaisePropertyChanged("Fecha");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaSpecified
        {
            get
            {
                return this.fechaFieldSpecified;
            }
            set
            {
                this.fechaFieldSpecified = value;
                this.RaisePropertyChanged("FechaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("folios", IsNullable = true, Order = 1)]
        public System.Nullable<long> Folios
        {
            get
            {
                return this.foliosField;
            }
            set
            {
                this.foliosField = value;
                this.RaisePropertyChanged("Folios");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FoliosSpecified
        {
            get
            {
                return this.foliosFieldSpecified;
            }
            set
            {
                this.foliosFieldSpecified = value;
                this.RaisePropertyChanged("FoliosSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rfc", IsNullable = true, Order = 2)]
        public string Rfc
        {
            get
            {
                return this.rfcField;
            }
            set
            {
                this.rfcField = value;
                this.RaisePropertyChanged("Rfc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tipoContrato", IsNullable = true, Order = 3)]
        public string TipoContrato
        {
            get
            {
                return this.tipoContratoField;
            }
            set
            {
                this.tipoContratoField = value;
                this.RaisePropertyChanged("TipoContrato");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
    public class ResponseManifiesto : Response
    {

        private byte[] manifiestoContentField;

        [System.Xml.Serialization.XmlElementAttribute("manifiestoContent", DataType = "base64Binary", IsNullable = true, Order = 0)]
        public byte[] ManifiestoContent
        {
            get
            {
                return this.manifiestoContentField;
            }
            set
            {
                this.manifiestoContentField = value;
                this.RaisePropertyChanged("ManifiestoContent");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
    public class ResponseFecha : Response
    {

        private System.Nullable<System.DateTime> fechaField;

        private bool fechaFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("fecha", IsNullable = true, Order = 0)]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
                this.RaisePropertyChanged("Fecha");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaSpecified
        {
            get
            {
                return this.fechaFieldSpecified;
            }
            set
            {
                this.fechaFieldSpecified = value;
                this.RaisePropertyChanged("FechaSpecified");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com/xsd")]
    public class ResponseContratosEmisores : Response
    {

        private int cantidadField;

        private bool cantidadFieldSpecified;

        private ContratosEmisores[] contratosEmisorField;

        [System.Xml.Serialization.XmlElementAttribute("cantidad", Order = 0)]
        public int Cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
                this.RaisePropertyChanged("Cantidad");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CantidadSpecified
        {
            get
            {
                return this.cantidadFieldSpecified;
            }
            set
            {
                this.cantidadFieldSpecified = value;
                this.RaisePropertyChanged("CantidadSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("contratosEmisor", IsNullable = true, Order = 1)]
        public ContratosEmisores[] ContratosEmisor
        {
            get
            {
                return this.contratosEmisorField;
            }
            set
            {
                this.contratosEmisorField = value;
                this.RaisePropertyChanged("ContratosEmisor");
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "getTimbres", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class getTimbresRequest
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string usuario;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string password;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string rfcEmisor;


        public getTimbresRequest()
        {
        }

        public getTimbresRequest(string usuario, string password, string rfcEmisor)
        {
            this.usuario = usuario;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "getTimbresResponse", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class getTimbresResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ResponseTimbres @return;

        public getTimbresResponse()
        {
        }

        public getTimbresResponse(ResponseTimbres @return)
        {
            this.@return = @return;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "buscar", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class buscarRequest
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string usuario;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string password;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Melnevo.WelraZo.Utilerias.ParametrosBuscar parametros;


        public buscarRequest()
        {
        }

        public buscarRequest(string usuario, string password, Melnevo.WelraZo.Utilerias.ParametrosBuscar parametros)
        {
            this.usuario = usuario;
            this.password = password;
            this.parametros = parametros;
        }
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "buscarResponse", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class buscarResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ResponseBuscar @return;

        public buscarResponse()
        {
        }

        public buscarResponse(ResponseBuscar @return)
        {
            this.@return = @return;
        }
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "agregarContrato", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class agregarContratoRequest
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string usuario;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string password;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string rfcEmisor;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 3)]
        public long timbres;


        public agregarContratoRequest()
        {
        }

        public agregarContratoRequest(string usuario, string password, string rfcEmisor, long timbres)
        {
            this.usuario = usuario;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.timbres = timbres;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "agregarContratoResponse", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class agregarContratoResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Response @return;

        public agregarContratoResponse()
        {
        }

        public agregarContratoResponse(Response @return)
        {
            this.@return = @return;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "agregarContratoTipo", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class agregarContratoTipoRequest
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string usuario;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string password;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string rfcEmisor;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 3)]
        public long folios;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 4)]
        public int tipoContrato;


        public agregarContratoTipoRequest()
        {
        }

        public agregarContratoTipoRequest(string usuario, string password, string rfcEmisor, long folios, int tipoContrato)
        {
            this.usuario = usuario;
            this.password = password;
            this.rfcEmisor = rfcEmisor;
            this.folios = folios;
            this.tipoContrato = tipoContrato;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "agregarContratoTipoResponse", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class agregarContratoTipoResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Response @return;

        public agregarContratoTipoResponse()
        {
        }

        public agregarContratoTipoResponse(Response @return)
        {
            this.@return = @return;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "generarPDF", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class generarPDFRequest
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string usuario;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string password;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string uuid;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 3)]
        [global::System.Xml.Serialization.XmlElementAttribute("camposPersonalizados", IsNullable = true)]
        public Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 4)]
        public bool usarDisenoPersonalizado;


        public generarPDFRequest()
        {
        }

        public generarPDFRequest(string usuario, string password, string uuid, Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados, bool usarDisenoPersonalizado)
        {
            this.usuario = usuario;
            this.password = password;
            this.uuid = uuid;
            this.camposPersonalizados = camposPersonalizados;
            this.usarDisenoPersonalizado = usarDisenoPersonalizado;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "generarPDFResponse", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class generarPDFResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ResponsePDF @return;

        public generarPDFResponse()
        {
        }

        public generarPDFResponse(ResponsePDF @return)
        {
            this.@return = @return;
        }
    }


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "obtenerPDF", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class obtenerPDFRequest
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string usuario;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string password;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string uuid;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 3)]
        [global::System.Xml.Serialization.XmlElementAttribute("camposPersonalizados", IsNullable = true)]
        public Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 4)]
        public long idDiseno;


        public obtenerPDFRequest()
        {
        }

        public obtenerPDFRequest(string usuario, string password, string uuid, Melnevo.WelraZo.Utilerias.CampoPersonalizado[] camposPersonalizados, long idDiseno)
        {
            this.usuario = usuario;
            this.password = password;
            this.uuid = uuid;
            this.camposPersonalizados = camposPersonalizados;
            this.idDiseno = idDiseno;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName = "obtenerPDFResponse", WrapperNamespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", IsWrapped = true)]
    internal sealed class obtenerPDFResponse
    {

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://utilerias.timbrado.ws.cfdi.solucionfactible.com", Order = 0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ResponsePDF @return;

        public obtenerPDFResponse()
        {
        }

        public obtenerPDFResponse(ResponsePDF @return)
        {
            this.@return = @return;
        }
    }
}

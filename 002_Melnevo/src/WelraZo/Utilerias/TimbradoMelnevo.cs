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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public System.Nullable<bool> cancelada
        {
            get
            {
                return this.canceladaField;
            }
            set
            {
                this.canceladaField = value;
                this.RaisePropertyChanged("cancelada");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool canceladaSpecified
        {
            get
            {
                return this.canceladaFieldSpecified;
            }
            set
            {
                this.canceladaFieldSpecified = value;
                this.RaisePropertyChanged("canceladaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public string emisorNombre
        {
            get
            {
                return this.emisorNombreField;
            }
            set
            {
                this.emisorNombreField = value;
                this.RaisePropertyChanged("emisorNombre");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public string emisorRFC
        {
            get
            {
                return this.emisorRFCField;
            }
            set
            {
                this.emisorRFCField = value;
                this.RaisePropertyChanged("emisorRFC");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public System.Nullable<System.DateTime> fechaEmisionFin
        {
            get
            {
                return this.fechaEmisionFinField;
            }
            set
            {
                this.fechaEmisionFinField = value;
                this.RaisePropertyChanged("fechaEmisionFin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaEmisionFinSpecified
        {
            get
            {
                return this.fechaEmisionFinFieldSpecified;
            }
            set
            {
                this.fechaEmisionFinFieldSpecified = value;
                this.RaisePropertyChanged("fechaEmisionFinSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public System.Nullable<System.DateTime> fechaEmisionInicio
        {
            get
            {
                return this.fechaEmisionInicioField;
            }
            set
            {
                this.fechaEmisionInicioField = value;
                this.RaisePropertyChanged("fechaEmisionInicio");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaEmisionInicioSpecified
        {
            get
            {
                return this.fechaEmisionInicioFieldSpecified;
            }
            set
            {
                this.fechaEmisionInicioFieldSpecified = value;
                this.RaisePropertyChanged("fechaEmisionInicioSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public System.Nullable<System.DateTime> fechaTimbradoFin
        {
            get
            {
                return this.fechaTimbradoFinField;
            }
            set
            {
                this.fechaTimbradoFinField = value;
                this.RaisePropertyChanged("fechaTimbradoFin");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaTimbradoFinSpecified
        {
            get
            {
                return this.fechaTimbradoFinFieldSpecified;
            }
            set
            {
                this.fechaTimbradoFinFieldSpecified = value;
                this.RaisePropertyChanged("fechaTimbradoFinSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public System.Nullable<System.DateTime> fechaTimbradoInicio
        {
            get
            {
                return this.fechaTimbradoInicioField;
            }
            set
            {
                this.fechaTimbradoInicioField = value;
                this.RaisePropertyChanged("fechaTimbradoInicio");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaTimbradoInicioSpecified
        {
            get
            {
                return this.fechaTimbradoInicioFieldSpecified;
            }
            set
            {
                this.fechaTimbradoInicioFieldSpecified = value;
                this.RaisePropertyChanged("fechaTimbradoInicioSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public string folio
        {
            get
            {
                return this.folioField;
            }
            set
            {
                this.folioField = value;
                this.RaisePropertyChanged("folio");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public int limit
        {
            get
            {
                return this.limitField;
            }
            set
            {
                this.limitField = value;
                this.RaisePropertyChanged("limit");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool limitSpecified
        {
            get
            {
                return this.limitFieldSpecified;
            }
            set
            {
                this.limitFieldSpecified = value;
                this.RaisePropertyChanged("limitSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int offset
        {
            get
            {
                return this.offsetField;
            }
            set
            {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offsetSpecified
        {
            get
            {
                return this.offsetFieldSpecified;
            }
            set
            {
                this.offsetFieldSpecified = value;
                this.RaisePropertyChanged("offsetSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 10)]
        public string receptorNombre
        {
            get
            {
                return this.receptorNombreField;
            }
            set
            {
                this.receptorNombreField = value;
                this.RaisePropertyChanged("receptorNombre");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 11)]
        public string receptorRFC
        {
            get
            {
                return this.receptorRFCField;
            }
            set
            {
                this.receptorRFCField = value;
                this.RaisePropertyChanged("receptorRFC");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public string serie
        {
            get
            {
                return this.serieField;
            }
            set
            {
                this.serieField = value;
                this.RaisePropertyChanged("serie");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public string uuid
        {
            get
            {
                return this.uuidField;
            }
            set
            {
                this.uuidField = value;
                this.RaisePropertyChanged("uuid");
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true, Order = 0)]
        public System.Nullable<System.DateTime> fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
                this.RaisePropertyChanged("fecha");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaSpecified
        {
            get
            {
                return this.fechaFieldSpecified;
            }
            set
            {
                this.fechaFieldSpecified = value;
                this.RaisePropertyChanged("fechaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
        public System.Nullable<long> folios
        {
            get
            {
                return this.foliosField;
            }
            set
            {
                this.foliosField = value;
                this.RaisePropertyChanged("folios");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool foliosSpecified
        {
            get
            {
                return this.foliosFieldSpecified;
            }
            set
            {
                this.foliosFieldSpecified = value;
                this.RaisePropertyChanged("foliosSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public string rfc
        {
            get
            {
                return this.rfcField;
            }
            set
            {
                this.rfcField = value;
                this.RaisePropertyChanged("rfc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public string tipoContrato
        {
            get
            {
                return this.tipoContratoField;
            }
            set
            {
                this.tipoContratoField = value;
                this.RaisePropertyChanged("tipoContrato");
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", IsNullable = true, Order = 0)]
        public byte[] manifiestoContent
        {
            get
            {
                return this.manifiestoContentField;
            }
            set
            {
                this.manifiestoContentField = value;
                this.RaisePropertyChanged("manifiestoContent");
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public System.Nullable<System.DateTime> fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
                this.RaisePropertyChanged("fecha");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fechaSpecified
        {
            get
            {
                return this.fechaFieldSpecified;
            }
            set
            {
                this.fechaFieldSpecified = value;
                this.RaisePropertyChanged("fechaSpecified");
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
                this.RaisePropertyChanged("cantidad");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cantidadSpecified
        {
            get
            {
                return this.cantidadFieldSpecified;
            }
            set
            {
                this.cantidadFieldSpecified = value;
                this.RaisePropertyChanged("cantidadSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("contratosEmisor", IsNullable = true, Order = 1)]
        public ContratosEmisores[] contratosEmisor
        {
            get
            {
                return this.contratosEmisorField;
            }
            set
            {
                this.contratosEmisorField = value;
                this.RaisePropertyChanged("contratosEmisor");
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

/*
 * Models a CFDI 3.2 comprobante for XML serialization and writes it with the cfdi prefix. It also
 * checks the comprobante in two ways. Each attribute or child element is a property backed by a
 * private field and paired with a ShouldSerialize method, which XmlSerializer calls to decide
 * whether to write that member. Validar reuses those same methods to walk only the nodes that will
 * appear in the XML, and runs DataAnnotations on each one, while ValidarEstructuraXml serializes
 * the object and checks the text against the schema set from XmlSchemaDefinition. A string-based
 * explicit IComprobante32Ax implementation gives COM clients text access to dates, decimals and
 * the type enum, routing writes through the typed properties so their side effects still apply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Melnevo.Sat.Xsd;

namespace Melnevo.Sat.Comprobante
{
    /// <summary>
    /// Comprobante Fiscal Digital por Internet 3.2 (cfdi:Comprobante)
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DebuggerStepThrough]
    [Serializable]
    [XmlRoot("Comprobante", Namespace = Comprobante33.Namespace)]
    public sealed class Comprobante32 : NotifyPropertyChanged, IComprobante32Ax, IComprobante32
    {
        /// <summary>
        /// Child nodes start as empty instances, so a new comprobante can be filled in without null
        /// checks, and the ShouldSerialize methods and Nodos find real objects to inspect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32Addenda _addenda = new Comprobante32Addenda();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _certificado;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32Complemento _complemento = new Comprobante32Complemento();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private ObservableCollection<Comprobante32Concepto> _conceptos = new ObservableCollection<Comprobante32Concepto>();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _condicionesDePago;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _descuento;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32Emisor _emisor = new Comprobante32Emisor();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private DateTime _fecha;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private DateTime _fechaFolioFiscalOrig;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _folio;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _folioFiscalOrig;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _formaDePago;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32Impuestos _impuestos = new Comprobante32Impuestos();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _lugarExpedicion;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _metodoDePago;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _moneda;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _montoFolioFiscalOrig;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _motivoDescuento;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _noCertificado;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _numCtaPago;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32Receptor _receptor = new Comprobante32Receptor();
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _sello;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _serie;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _serieFolioFiscalOrig;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _subTotal;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _tipoCambio;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Comprobante32TipoDeComprobante _tipoDeComprobante;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _total;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _version = "3.2";

        /// <summary>
        /// A new Comprobante32ConceptoList is built on every read, and it receives the backing
        /// field by reference rather than the value of the Conceptos property.
        /// </summary>
        Comprobante32ConceptoList IComprobante32Ax.Conceptos => new Comprobante32ConceptoList(ref _conceptos);

        /// <summary>
        /// These write-only setters parse the text with XmlDecimal.FromXml and assign through the
        /// typed property, so DescuentoSpecified is set as well and the attribute will be written.
        /// </summary>
        string IComprobante32Ax.DescuentoString { set { Descuento = XmlDecimal.FromXml(value); } }

        string IComprobante32Ax.Fecha
        {
            // Formats to whole seconds with a literal T and no fraction or offset, using the
            // invariant culture so the text does not depend on the machine's locale.
            get { return Fecha.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
            // Invariant parsing accepts the same shape back; text that is not a date throws
            // FormatException and null throws ArgumentNullException, and in both cases Fecha keeps
            // its old value.
            set { Fecha = DateTime.Parse(value, CultureInfo.InvariantCulture); }
        }

        string IComprobante32Ax.FechaFolioFiscalOrig
        {
            get { return FechaFolioFiscalOrig.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
            // Assigning through the typed property also turns on FechaFolioFiscalOrigSpecified, so
            // a date set from text is always written.
            set { FechaFolioFiscalOrig = DateTime.Parse(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Going through MontoFolioFiscalOrig also turns on MontoFolioFiscalOrigSpecified.
        /// </summary>
        string IComprobante32Ax.MontoFolioFiscalOrigString { set { MontoFolioFiscalOrig = XmlDecimal.FromXml(value); } }

        string IComprobante32Ax.SubTotalString { set { SubTotal = XmlDecimal.FromXml(value); } }

        string IComprobante32Ax.TipoDeComprobante
        {
            get { return TipoDeComprobante.ToXmlEnum(); }
            // Converts between the enum and its XML text with the ToXmlEnum and ParseXmlEnum
            // extensions, so COM clients exchange the same text that the serializer uses for the
            // attribute.
            set { TipoDeComprobante = value.ParseXmlEnum<Comprobante32TipoDeComprobante>(); }
        }

        string IComprobante32Ax.TotalString { set { Total = XmlDecimal.FromXml(value); } }

        public Comprobante32 Clone() => SystemUtils.DeepCopyXml(this);

        /// <summary>
        /// Devuelve el Xml del comprobante con el prefijo cfdi
        /// </summary>
        public string Serialize()
        {
            // Mapping the cfdi prefix to the comprobante namespace lets the serializer write the
            // elements with that prefix, for example cfdi:Emisor, instead of declaring a default
            // namespace.
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("cfdi", Comprobante33.Namespace);
            return this.Serializar(namespaces);
        }

        /// <summary>
        /// Revisa las reglas (DataAnnotations) del comprobante y de cada nodo que se escribe en su Xml; result dice cada falla
        /// </summary>
        public bool Validar(out string result)
        {
            var errores = new List<string>();
            // TryValidateObject checks only the properties of the object it is handed and does not
            // descend into child objects, so each node reached by Nodos is validated on its own.
            foreach (var nodo in Nodos(this))
            {
                var resultados = new List<ValidationResult>();
                // Passing true for validateAllProperties makes StringLength and RegularExpression
                // run too; with false only Required would be checked.
                Validator.TryValidateObject(nodo, new ValidationContext(nodo, null, null), resultados, true);
                // Each message is prefixed with the node's class name. For example, a 21-character
                // Folio yields a line starting with "Comprobante32: " followed by the StringLength
                // message.
                errores.AddRange(resultados.Select(r => nodo.GetType().Name + ": " + r.ErrorMessage));
            }
            result = string.Join(Environment.NewLine, errores);
            // result is an empty string when nothing failed.
            return errores.Count == 0;
        }

        /// <summary>
        /// Yields the node first, then recurses depth-first into the value of each public,
        /// non-indexed property whose ShouldSerialize method exists and returns true. A property
        /// without such a method is skipped, because the null-conditional call gives null, which is
        /// not true. A sequence of NotifyPropertyChanged contributes each element, a single
        /// NotifyPropertyChanged contributes itself, and anything else, including null and strings,
        /// contributes nothing.
        /// </summary>
        private static IEnumerable<object> Nodos(object nodo) => new[] { nodo }.Concat(nodo.GetType().GetProperties()
            .Where(p => p.GetIndexParameters().Length == 0 && nodo.GetType().GetMethod("ShouldSerialize" + p.Name)?.Invoke(nodo, null) as bool? == true)
            .Select(p => p.GetValue(nodo))
            .SelectMany(v => v as IEnumerable<NotifyPropertyChanged> ?? (v is NotifyPropertyChanged n ? new[] { n } : new NotifyPropertyChanged[0]))
            .SelectMany(Nodos));

        /// <summary>
        /// Valida el Xml del comprobante con el esquema cfdv32 (Sat.Xsd); result dice cada falla
        /// </summary>
        public bool ValidarEstructuraXml(out string result)
        {
            // Schema validation runs on the serialized text, so it only sees what the
            // ShouldSerialize methods let through, with the cfdi prefix already applied.
            var xml = XDocument.Parse(Serialize());
            var esquemas = new XmlSchemaSet();
            // SchemaDefinitions32 picks the schemas from the parsed document, and each one is
            // registered under its namespace before validation starts.
            foreach (var definicion in XmlSchemaDefinition.SchemaDefinitions32(xml))
            {
                esquemas.Add(definicion.NameSpace, definicion.XmlReader);
            }
            var errores = new List<string>();
            // With a handler supplied, XDocument.Validate reports problems to it instead of
            // throwing. Warnings reach the handler too, so a warning alone makes the method return
            // false.
            xml.Validate(esquemas, (sender, e) => errores.Add(e.Message));
            result = string.Join(Environment.NewLine, errores);
            return errores.Count == 0;
        }

        /// <summary>
        /// The Order values 0 to 5 fix the child sequence as Emisor, Receptor, Conceptos,
        /// Impuestos, Complemento and Addenda. Once any element member has an Order, XmlSerializer
        /// requires one on all of them, so a new child element needs one as well.
        /// </summary>
        [XmlElement(Order = 5)]
        public Comprobante32Addenda Addenda
        {
            get { return _addenda; }
            set { SetField(ref _addenda, value); }
        }

        /// <summary>
        /// A null Addenda, or one whose own ShouldSerializeAddenda returns false, is left out of
        /// both the XML and the Validar walk.
        /// </summary>
        public bool ShouldSerializeAddenda() => _addenda != null && _addenda.ShouldSerializeAddenda();

        [XmlAttribute(AttributeName = "certificado")]
        public string Certificado
        {
            get { return _certificado; }
            set { SetField(ref _certificado, value); }
        }

        /// <summary>
        /// Optional string attributes are written only when non-empty, so null and "" both drop the
        /// attribute.
        /// </summary>
        public bool ShouldSerializeCertificado() => !string.IsNullOrEmpty(_certificado);

        [XmlElement(Order = 4)]
        public Comprobante32Complemento Complemento
        {
            get { return _complemento; }
            set { SetField(ref _complemento, value); }
        }

        /// <summary>
        /// Same rule as Addenda: a null or empty Complemento is neither written nor validated.
        /// </summary>
        public bool ShouldSerializeComplemento() => _complemento != null && _complemento.ShouldSerializeComplemento();

        [XmlArray("Conceptos", Order = 2)]
        [XmlArrayItem("Concepto")]
        public ObservableCollection<Comprobante32Concepto> Conceptos
        {
            get { return _conceptos; }
            set { SetField(ref _conceptos, value); }
        }

        /// <summary>
        /// Always written, so an empty collection still yields a Conceptos element with no items;
        /// Nodos also always walks each concept.
        /// </summary>
        public bool ShouldSerializeConceptos() => true;

        [XmlAttribute(AttributeName = "condicionesDePago")]
        public string CondicionesDePago
        {
            get { return _condicionesDePago; }
            set { SetField(ref _condicionesDePago, value); }
        }

        public bool ShouldSerializeCondicionesDePago() => !string.IsNullOrEmpty(_condicionesDePago);

        [XmlAttribute(AttributeName = "descuento")]
        public decimal Descuento
        {
            get { return _descuento; }
            set
            {
                SetField(ref _descuento, value);
                // Because the flag is raised on every assignment, even a value of 0 makes the
                // attribute appear. To omit it, set DescuentoSpecified to false after the last
                // assignment to Descuento.
                DescuentoSpecified = true;
            }
        }

        [XmlIgnore]
        public bool DescuentoSpecified { get; set; }

        public bool ShouldSerializeDescuento() => DescuentoSpecified;

        [XmlElement(Order = 0)]
        public Comprobante32Emisor Emisor
        {
            get { return _emisor; }
            set { SetField(ref _emisor, value); }
        }

        public bool ShouldSerializeEmisor() => true;

        [XmlAttribute(AttributeName = "fecha")]
        public DateTime Fecha
        {
            get { return _fecha; }
            set { SetField(ref _fecha, value); }
        }

        /// <summary>
        /// Always written, so a Fecha that was never set goes out as DateTime.MinValue.
        /// </summary>
        public bool ShouldSerializeFecha() => true;

        [XmlAttribute(AttributeName = "FechaFolioFiscalOrig")]
        public DateTime FechaFolioFiscalOrig
        {
            get { return _fechaFolioFiscalOrig; }
            set
            {
                SetField(ref _fechaFolioFiscalOrig, value);
                FechaFolioFiscalOrigSpecified = true;
            }
        }

        [XmlIgnore]
        public bool FechaFolioFiscalOrigSpecified { get; set; }

        public bool ShouldSerializeFechaFolioFiscalOrig() => FechaFolioFiscalOrigSpecified;

        /// <summary>
        /// An empty Folio is not written, yet Validar still rejects it because StringLength needs
        /// at least 1 character; null passes both checks.
        /// </summary>
        [StringLength(20, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "folio")]
        public string Folio
        {
            get { return _folio; }
            set { SetField(ref _folio, value); }
        }

        public bool ShouldSerializeFolio() => !string.IsNullOrEmpty(_folio);

        [XmlAttribute(AttributeName = "FolioFiscalOrig")]
        public string FolioFiscalOrig
        {
            get { return _folioFiscalOrig; }
            set { SetField(ref _folioFiscalOrig, value); }
        }

        public bool ShouldSerializeFolioFiscalOrig() => !string.IsNullOrEmpty(_folioFiscalOrig);

        [Required]
        [XmlAttribute(AttributeName = "formaDePago")]
        public string FormaDePago
        {
            get { return _formaDePago; }
            set { SetField(ref _formaDePago, value); }
        }

        /// <summary>
        /// Returning true does not force out a null value, since XmlSerializer omits null
        /// attributes. Required is what reports it in Validar, and Required also rejects empty or
        /// whitespace-only text.
        /// </summary>
        public bool ShouldSerializeFormaDePago() => true;

        [XmlElement(Order = 3)]
        public Comprobante32Impuestos Impuestos
        {
            get { return _impuestos; }
            set { SetField(ref _impuestos, value); }
        }

        public bool ShouldSerializeImpuestos() => true;

        [Required]
        [XmlAttribute(AttributeName = "LugarExpedicion")]
        public string LugarExpedicion
        {
            get { return _lugarExpedicion; }
            set { SetField(ref _lugarExpedicion, value); }
        }

        public bool ShouldSerializeLugarExpedicion() => true;

        [Required]
        [XmlAttribute(AttributeName = "metodoDePago")]
        public string MetodoDePago
        {
            get { return _metodoDePago; }
            set { SetField(ref _metodoDePago, value); }
        }

        public bool ShouldSerializeMetodoDePago() => true;

        [XmlAttribute(AttributeName = "Moneda")]
        public string Moneda
        {
            get { return _moneda; }
            set { SetField(ref _moneda, value); }
        }

        public bool ShouldSerializeMoneda() => !string.IsNullOrEmpty(_moneda);

        [XmlAttribute(AttributeName = "MontoFolioFiscalOrig")]
        public decimal MontoFolioFiscalOrig
        {
            get { return _montoFolioFiscalOrig; }
            set
            {
                SetField(ref _montoFolioFiscalOrig, value);
                // As with Descuento, any assignment makes the attribute appear until
                // MontoFolioFiscalOrigSpecified is reset afterwards.
                MontoFolioFiscalOrigSpecified = true;
            }
        }

        [XmlIgnore]
        public bool MontoFolioFiscalOrigSpecified { get; set; }

        public bool ShouldSerializeMontoFolioFiscalOrig() => MontoFolioFiscalOrigSpecified;

        [XmlAttribute(AttributeName = "motivoDescuento")]
        public string MotivoDescuento
        {
            get { return _motivoDescuento; }
            set { SetField(ref _motivoDescuento, value); }
        }

        public bool ShouldSerializeMotivoDescuento() => !string.IsNullOrEmpty(_motivoDescuento);

        /// <summary>
        /// The whole value must match, so only exactly 20 digits pass: 19 or 21 digits, or any
        /// letter, fail. Null and empty pass validation and are left out of the XML.
        /// </summary>
        [RegularExpression("[0-9]{20}")]
        [XmlAttribute(AttributeName = "noCertificado")]
        public string NoCertificado
        {
            get { return _noCertificado; }
            set { SetField(ref _noCertificado, value); }
        }

        public bool ShouldSerializeNoCertificado() => !string.IsNullOrEmpty(_noCertificado);

        [XmlAttribute(AttributeName = "NumCtaPago")]
        public string NumCtaPago
        {
            get { return _numCtaPago; }
            set { SetField(ref _numCtaPago, value); }
        }

        public bool ShouldSerializeNumCtaPago() => !string.IsNullOrEmpty(_numCtaPago);

        [XmlElement(Order = 1)]
        public Comprobante32Receptor Receptor
        {
            get { return _receptor; }
            set { SetField(ref _receptor, value); }
        }

        public bool ShouldSerializeReceptor() => true;

        [XmlAttribute(AttributeName = "sello")]
        public string Sello
        {
            get { return _sello; }
            set { SetField(ref _sello, value); }
        }

        public bool ShouldSerializeSello() => !string.IsNullOrEmpty(_sello);

        /// <summary>
        /// Same limits as Folio but with up to 25 characters: 26 fails, and an empty string fails
        /// while not being written.
        /// </summary>
        [StringLength(25, MinimumLength = 1)]
        [XmlAttribute(AttributeName = "serie")]
        public string Serie
        {
            get { return _serie; }
            set { SetField(ref _serie, value); }
        }

        public bool ShouldSerializeSerie() => !string.IsNullOrEmpty(_serie);

        [XmlAttribute(AttributeName = "SerieFolioFiscalOrig")]
        public string SerieFolioFiscalOrig
        {
            get { return _serieFolioFiscalOrig; }
            set { SetField(ref _serieFolioFiscalOrig, value); }
        }

        public bool ShouldSerializeSerieFolioFiscalOrig() => !string.IsNullOrEmpty(_serieFolioFiscalOrig);

        [Required]
        [XmlAttribute(AttributeName = "subTotal")]
        public decimal SubTotal
        {
            get { return _subTotal; }
            set { SetField(ref _subTotal, value); }
        }

        public bool ShouldSerializeSubTotal() => true;

        [XmlAttribute(AttributeName = "TipoCambio")]
        public string TipoCambio
        {
            get { return _tipoCambio; }
            set { SetField(ref _tipoCambio, value); }
        }

        public bool ShouldSerializeTipoCambio() => !string.IsNullOrEmpty(_tipoCambio);

        [XmlAttribute(AttributeName = "tipoDeComprobante")]
        public Comprobante32TipoDeComprobante TipoDeComprobante
        {
            get { return _tipoDeComprobante; }
            set { SetField(ref _tipoDeComprobante, value); }
        }

        /// <summary>
        /// Always written; the field starts at the enum's default value until it is assigned.
        /// </summary>
        public bool ShouldSerializeTipoDeComprobante() => true;

        [Required]
        [XmlAttribute(AttributeName = "total")]
        public decimal Total
        {
            get { return _total; }
            set { SetField(ref _total, value); }
        }

        public bool ShouldSerializeTotal() => true;

        [Required]
        [XmlAttribute(AttributeName = "version")]
        public string Version
        {
            get { return _version; }
            set { SetField(ref _version, value); }
        }

        /// <summary>
        /// Always written. Version is separate from the namespace given in XmlRoot, so changing it
        /// alone does not change the XML namespace.
        /// </summary>
        public bool ShouldSerializeVersion() => true;
    }
}

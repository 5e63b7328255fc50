using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Melnevo.Sat.DescargaCfdi
{
    /// <summary>
    /// Representa un registro de los resultados obtenidos de una consulta de los CFDI emitidos y recibidos.
    /// </summary>
    [ComVisible( false )]
    public sealed class DescargaCfdiResultado : IDescargaCfdiResultado
    {
        private Uri canUri;
        private bool hasCan;
        private Uri detUri;
        private bool hasDet;
        private Uri xmlUri;
        private bool hasXml;
        private Uri pdfUri;
        private bool hasPdf;
        private readonly Guid folioFiscal;
        private string emisorRfc;
        private string emisorNombre;
        private string receptorRfc;
        private string receptorNombre;
        private string fechaEmision;
        private string fechaCertificacion;
        private string pacRfc;
        private string total;
        private string efecto;
        private string estado;
        private string fechaCancelacion;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DescargaCfdiResultado" /> con los enlaces del HTML de un renglón.
        /// </summary>
        /// <param name="outerHtml">El HTML del renglón de resultados.</param>
        internal DescargaCfdiResultado( string outerHtml )
        {
            Match match = Regex.Match( outerHtml, "AceptacionRechazo\\.Solicitud\\.asp\\?Datos=(.*?)\".*?Eliminar" );
            if( !match.Value.Equals( String.Empty ) )
                this.CanUri = Enlace( match );
            match = Regex.Match( outerHtml, "DescargaAcuseRecepcion\\.aspx\\?datos=(.*?)\".*?Acuse de recibo" );
            if( !match.Value.Equals( String.Empty ) )
                this.DetUri = Enlace( match );
            match = Regex.Match( outerHtml, "DescargaMasivaComprobante\\.do\\?Datos=(.*?)\".*?XML" );
            if( !match.Value.Equals( String.Empty ) )
                this.XmlUri = Enlace( match );
            match = Regex.Match( outerHtml, "DescargaMasivaComprobante\\.do\\?Datos=(.*?)\".*?PDF" );
            if( !match.Value.Equals( String.Empty ) )
                this.PdfUri = Enlace( match );
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DescargaCfdiResultado" />.
        /// </summary>
        /// <param name="htmlElement">El elemento HTML a partir del cual se obtendrán los resultados.</param>
        public DescargaCfdiResultado( HtmlElement htmlElement ) : this( htmlElement.OuterHtml )
        {
            int column = 0;
            foreach( HtmlElement child in htmlElement.Children.Cast<HtmlElement>().Where(
                         b => ( b.Id ?? String.Empty ).Contains( "ctl00" ) ) )
            {
                switch( column++ )
                {
                    case 0:
                        Guid.TryParse( child.InnerText, out this.folioFiscal );
                        break;
                    case 1:
                        this.EmisorRfc = child.InnerText;
                        break;
                    case 2:
                        string innerText1 = child.InnerText;
                        this.EmisorNombre = innerText1 != null ? innerText1.Trim() : null;
                        break;
                    case 3:
                        this.ReceptorRfc = child.InnerText;
                        break;
                    case 4:
                        string innerText2 = child.InnerText;
                        this.ReceptorNombre = innerText2 != null ? innerText2.Trim() : null;
                        break;
                    case 5:
                        this.FechaEmision = child.InnerText;
                        break;
                    case 6:
                        this.FechaCertificacion = child.InnerText;
                        break;
                    case 7:
                        this.PacRfc = child.InnerText;
                        break;
                    case 8:
                        this.Total = child.InnerText.Replace( "$", String.Empty );
                        break;
                    case 9:
                        this.Efecto = child.InnerText.Trim();
                        break;
                    case 10:
                        this.Estado = child.InnerText.Trim();
                        break;
                    case 11:
                        this.FechaCancelacion = child.InnerText;
                        break;
                }
            }
        }

        // El enlace de descarga: la página y sus Datos, sin el resto del renglón que sigue a la comilla.
        private static Uri Enlace( Match match )
        {
            return new Uri( "https://www.sat.gob.mx/cfdicontrolcanc/" +
                            match.Value.Substring( 0, match.Groups[1].Index + match.Groups[1].Length - match.Index ) );
        }

        /// <summary>Gets the can URI.</summary>
        /// <value>The can URI.</value>
        public Uri CanUri
        {
            get => this.canUri;
            set => this.canUri = value;
        }

        /// <summary>Gets a value indicating whether this instance has can.</summary>
        /// <value>
        /// <c>true</c> if this instance has can; otherwise, <c>false</c>.</value>
        public bool HasCan
        {
            get => this.hasCan;
            set => this.hasCan = value;
        }

        /// <summary>Gets the det URI.</summary>
        /// <value>The det URI.</value>
        public Uri DetUri
        {
            get => this.detUri;
            set => this.detUri = value;
        }

        /// <summary>Gets a value indicating whether this instance has det.</summary>
        /// <value>
        /// <c>true</c> if this instance has det; otherwise, <c>false</c>.</value>
        public bool HasDet
        {
            get => this.hasDet;
            set => this.hasDet = value;
        }

        /// <summary>Gets the XML URI.</summary>
        /// <value>The XML URI.</value>
        public Uri XmlUri
        {
            get => this.xmlUri;
            set => this.xmlUri = value;
        }

        /// <summary>Gets a value indicating whether this instance has XML.</summary>
        /// <value>
        /// <c>true</c> if this instance has XML; otherwise, <c>false</c>.</value>
        public bool HasXml
        {
            get => this.hasXml;
            set => this.hasXml = value;
        }

        /// <summary>Gets the PDF URI.</summary>
        /// <value>The PDF URI.</value>
        public Uri PdfUri
        {
            get => this.pdfUri;
            set => this.pdfUri = value;
        }

        /// <summary>Gets a value indicating whether this instance has PDF.</summary>
        /// <value>
        /// <c>true</c> if this instance has PDF; otherwise, <c>false</c>.</value>
        public bool HasPdf
        {
            get => this.hasPdf;
            set => this.hasPdf = value;
        }

        /// <summary>Gets the folio fiscal.</summary>
        /// <value>The folio fiscal.</value>
        public Guid FolioFiscal => this.folioFiscal;

        /// <summary>Gets the emisor RFC.</summary>
        /// <value>The emisor RFC.</value>
        public string EmisorRfc
        {
            get => this.emisorRfc;
            set => this.emisorRfc = value;
        }

        /// <summary>Gets the name of the emisor.</summary>
        /// <value>The name of the emisor.</value>
        public string EmisorNombre
        {
            get => this.emisorNombre;
            set => this.emisorNombre = value;
        }

        /// <summary>Gets the receptor RFC.</summary>
        /// <value>The receptor RFC.</value>
        public string ReceptorRfc
        {
            get => this.receptorRfc;
            set => this.receptorRfc = value;
        }

        /// <summary>Gets the name of the receptor.</summary>
        /// <value>The name of the receptor.</value>
        public string ReceptorNombre
        {
            get => this.receptorNombre;
            set => this.receptorNombre = value;
        }

        /// <summary>Gets the fecha emision.</summary>
        /// <value>The fecha emision.</value>
        public string FechaEmision
        {
            get => this.fechaEmision;
            set => this.fechaEmision = value;
        }

        /// <summary>Gets the fecha certificacion.</summary>
        /// <value>The fecha certificacion.</value>
        public string FechaCertificacion
        {
            get => this.fechaCertificacion;
            set => this.fechaCertificacion = value;
        }

        /// <summary>Gets the pac RFC.</summary>
        /// <value>The pac RFC.</value>
        public string PacRfc
        {
            get => this.pacRfc;
            set => this.pacRfc = value;
        }

        /// <summary>Gets the total.</summary>
        /// <value>The total.</value>
        public string Total
        {
            get => this.total;
            set => this.total = value;
        }

        /// <summary>Gets the efecto.</summary>
        /// <value>The efecto.</value>
        public string Efecto
        {
            get => this.efecto;
            set => this.efecto = value;
        }

        /// <summary>Gets the estado.</summary>
        /// <value>The estado.</value>
        public string Estado
        {
            get => this.estado;
            set => this.estado = value;
        }

        /// <summary>Gets the fecha cancelacion.</summary>
        /// <value>The fecha cancelacion.</value>
        public string FechaCancelacion
        {
            get => this.fechaCancelacion;
            set => this.fechaCancelacion = value;
        }

        /// <summary>Estado de la descarga de los archivos del resultado.</summary>
        internal DescargaCfdiEstatus Estatus { get; set; } = DescargaCfdiEstatus.PENDIENTE;

        internal bool RequiereEliminacion { get; set; }

        internal bool Eliminado { get; set; }

        internal bool EnParalela { get; set; }

        internal bool EnInsoluto { get; set; }

        internal bool EnMetadata { get; set; }

        internal bool EnCancelado { get; set; }
    }
}

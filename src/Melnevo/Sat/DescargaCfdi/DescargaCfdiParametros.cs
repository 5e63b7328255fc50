using System;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
    /// <inheritdoc />
    /// <summary>
    /// Proporciona los parámetros de la consulta.
    /// </summary>
    [ComVisible( false )]
    public class DescargaCfdiParametros : IDescargaCfdiParametros
    {
        private string complemento;

        private string estado;

        private DateTime final;

        private string guardarEn;

        private DateTime inicial;

        private string rfc;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DescargaCfdiParametros" />.
        /// </summary>
        public DescargaCfdiParametros()
        {
            this.complemento = String.Empty;
            this.estado = String.Empty;
            this.final = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59 );
            this.guardarEn = String.Empty;
            this.inicial = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0 );
            this.rfc = String.Empty;
        }

        /// <inheritdoc />
        /// <summary>
        /// Obtiene o establece el complemento de los comprobantes a consultar.
        /// </summary>
        public string Complemento
        {
            get => this.complemento;
            set => this.complemento = value;
        }

        /// <inheritdoc />
        /// <summary>Gets or sets the estado.</summary>
        /// <value>The estado.</value>
        public string Estado
        {
            get => this.estado;
            set => this.estado = value;
        }

        /// <inheritdoc />
        /// <summary>
        /// Obtiene o establece la fecha final de los comprobantes a consultar.
        /// </summary>
        public DateTime Final
        {
            get => this.final;
            set => this.final = value;
        }

        /// <inheritdoc />
        /// <summary>
        /// Obtiene o establece el directorio en donde se guardaran los archivos descargados.
        /// </summary>
        public string GuardarEn
        {
            get => this.guardarEn;
            set => this.guardarEn = value;
        }

        /// <inheritdoc />
        /// <summary>
        /// Obtiene o establece la fecha inicial de los comprobantes a consultar.
        /// </summary>
        public DateTime Inicial
        {
            get => this.inicial;
            set => this.inicial = value;
        }

        /// <inheritdoc />
        /// <summary>
        /// Obtiene o establece el RFC de los comprobantes a consultar.
        /// </summary>
        public string Rfc
        {
            get => this.rfc;
            set => this.rfc = value;
        }
    }
}

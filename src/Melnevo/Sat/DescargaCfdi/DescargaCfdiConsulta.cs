using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
    /// <summary>
    /// Clase base para encapsular los parámetros individuales de cada consulta.
    /// </summary>
    [ComVisible( false )]
    public abstract class DescargaCfdiConsulta
    {
        private bool limiteRegistros;

        private bool noResultados;

        internal readonly List<DescargaCfdiResultado> results = new List<DescargaCfdiResultado>();

        private string rfc = string.Empty;

        private string complemento = "Todos";

        private string estado = "Vigente";

        /// <summary>
        /// Protege el constructor directo de instancias para que SÓLO estas instancias sirvan para inicializar los parámetros de la consulta.
        /// </summary>
        protected DescargaCfdiConsulta()
        {
        }

        internal string Rfc
        {
            get => this.rfc;
            set => this.rfc = value;
        }

        internal string Complemento
        {
            get => this.complemento;
            set => this.complemento = value;
        }

        internal string Estado
        {
            get => this.estado;
            set => this.estado = value;
        }

        internal bool LimiteRegistros
        {
            get => this.limiteRegistros;
            set => this.limiteRegistros = value;
        }

        internal bool NoResultados
        {
            get => this.noResultados;
            set => this.noResultados = value;
        }

        internal bool Fallida { get; set; }
    }
}

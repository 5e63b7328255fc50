using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
    /// <summary>
    /// Representa información sobre el estado de la descarga de los archivos del tipo de consulta indicado.
    /// </summary>
    /// <typeparam name="T">Tipo de consulta.</typeparam>
    [ComVisible( false )]
    public sealed class DescargaCfdiEstado<T>
    {
        /// <summary>Initializes a new instance of the <see cref="DescargaCfdiEstado{T}" /> class.</summary>
        public DescargaCfdiEstado()
        {
        }
    }
}

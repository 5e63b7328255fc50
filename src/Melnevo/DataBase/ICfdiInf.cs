/*
 * Lists the summary string fields and the decimal Total of a record keyed by Id, for .NET callers
 * only.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[ComVisible(false)]
	public interface ICfdiInf
    {
        string Cancelacion { get; set; }

        string Certificacion { get; set; }

        string Efecto { get; set; }

        string Emision { get; set; }

        string Emisor { get; set; }

        string Id { get; set; }

        string Pac { get; set; }

        string Receptor { get; set; }

        decimal Total { get; set; }

        /// <summary>
        /// Equals and GetHashCode are declared again so they can be called through the interface,
        /// which lets records be compared as values.
        /// </summary>
        bool Equals(object obj);

        int GetHashCode();
    }
}

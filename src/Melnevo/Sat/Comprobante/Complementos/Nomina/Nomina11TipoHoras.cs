/*
 * Declares a serializable enum, hidden from COM, with two members.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;

    [System.Serializable]
    [ComVisible(false)]
    public enum Nomina11TipoHoras
    {
        Dobles = 0,
        /// <summary>
        /// Gets the value 1 implicitly, one past Dobles.
        /// </summary>
        Triples
    }
}

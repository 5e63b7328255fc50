/*
 * Describes a subcontracting entry as a decimal PorcentajeTiempo and the RfcLabora string, each
 * with a ShouldSerialize check, plus a Clone method.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface INomina12SubContratacion
    {
        decimal PorcentajeTiempo
        {
            get;
            set;
        }

        bool ShouldSerializePorcentajeTiempo();

        string RfcLabora
        {
            get;
            set;
        }

        bool ShouldSerializeRfcLabora();

        Nomina12SubContratacion Clone();
    }
}

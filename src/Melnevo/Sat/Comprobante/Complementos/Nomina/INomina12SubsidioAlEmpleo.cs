/*
 * Holds a single decimal, SubsidioCausado, whose ShouldSerialize method decides whether it is
 * written, and a Clone that returns the concrete class.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface INomina12SubsidioAlEmpleo
    {
        decimal SubsidioCausado
        {
            get;
            set;
        }

        bool ShouldSerializeSubsidioCausado();

        Nomina12SubsidioAlEmpleo Clone();
    }
}

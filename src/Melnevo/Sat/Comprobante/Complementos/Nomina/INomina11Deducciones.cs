/*
 * Deductions group for Nomina11: an observable collection of Nomina11Deduccion plus exempt and
 * taxed totals, each with a ShouldSerialize check. The totals are independent settable values, and
 * nothing in this contract recomputes them from the collection.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface INomina11Deducciones
    {
        System.Collections.ObjectModel.ObservableCollection<Nomina11Deduccion> Deduccion
        {
            get;
            set;
        }

        bool ShouldSerializeDeduccion();

        decimal TotalExento
        {
            get;
            set;
        }

        bool ShouldSerializeTotalExento();

        decimal TotalGravado
        {
            get;
            set;
        }

        bool ShouldSerializeTotalGravado();

        Nomina11Deducciones Clone();
    }
}

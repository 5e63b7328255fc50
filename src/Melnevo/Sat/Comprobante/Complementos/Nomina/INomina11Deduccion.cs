/*
 * Contract for one Nomina11 payroll deduction: key, concept and type as strings, plus exempt and
 * taxed amounts as decimals. Each member has a ShouldSerialize check governing its output, and
 * Clone returns a Nomina11Deduccion.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface INomina11Deduccion
    {
        string Clave
        {
            get;
            set;
        }

        bool ShouldSerializeClave();

        string Concepto
        {
            get;
            set;
        }

        bool ShouldSerializeConcepto();

        decimal ImporteExento
        {
            get;
            set;
        }

        bool ShouldSerializeImporteExento();

        decimal ImporteGravado
        {
            get;
            set;
        }

        bool ShouldSerializeImporteGravado();

        string TipoDeduccion
        {
            get;
            set;
        }

        bool ShouldSerializeTipoDeduccion();

        Nomina11Deduccion Clone();
    }
}

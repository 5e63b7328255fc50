/*
 * Contract for one Nomina11 payroll perception, shaped like a deduction: key, concept and
 * perception type as strings, and exempt and taxed amounts as decimals. Each member has a
 * ShouldSerialize check, and Clone returns a Nomina11Percepcion.
 */
namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false)]
    public interface INomina11Percepcion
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

        string TipoPercepcion
        {
            get;
            set;
        }

        bool ShouldSerializeTipoPercepcion();

        Nomina11Percepcion Clone();
    }
}

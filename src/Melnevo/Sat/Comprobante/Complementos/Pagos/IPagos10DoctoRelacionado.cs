/*
 * Contract for a related-document entry holding identifiers, amounts, method, currency,
 * installment and exchange rate. Each member has a ShouldSerialize method that, by XmlSerializer
 * convention, decides whether it is written. The decimal members also have an XSpecified flag:
 * XmlSerializer omits the value when the flag is false and sets the flag to true when it reads the
 * value from XML.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    [ComVisible(false)]
    public interface IPagos10DoctoRelacionado
    {
        string Folio { get; set; }

        bool ShouldSerializeFolio();

        string IdDocumento { get; set; }

        bool ShouldSerializeIdDocumento();

        decimal ImpPagado { get; set; }

        bool ShouldSerializeImpPagado();

        bool ImpPagadoSpecified { get; set; }

        decimal ImpSaldoAnt { get; set; }

        bool ShouldSerializeImpSaldoAnt();

        bool ImpSaldoAntSpecified { get; set; }

        decimal ImpSaldoInsoluto { get; set; }

        bool ShouldSerializeImpSaldoInsoluto();

        bool ImpSaldoInsolutoSpecified { get; set; }

        Pagos10MetodoPago MetodoDePagoDr { get; set; }

        bool ShouldSerializeMetodoDePagoDr();

        Pagos10Moneda MonedaDr { get; set; }

        bool ShouldSerializeMonedaDr();

        string NumParcialidad { get; set; }

        bool ShouldSerializeNumParcialidad();

        string Serie { get; set; }

        bool ShouldSerializeSerie();

        decimal TipoCambioDr { get; set; }

        bool ShouldSerializeTipoCambioDr();

        bool TipoCambioDrSpecified { get; set; }

        Pagos10DoctoRelacionado Clone();
    }
}

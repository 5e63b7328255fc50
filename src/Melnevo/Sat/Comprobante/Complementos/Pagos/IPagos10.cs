/*
 * Contract for the payment complement object: an observable Pago collection and Version, each
 * paired with a ShouldSerialize method that, by XmlSerializer convention, decides whether the
 * member is written, plus Serialize and Clone.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
    [ComVisible(false)]
    public interface IPagos10
    {
        ObservableCollection<Pagos10Pago> Pago { get; set; }

        bool ShouldSerializePago();

        string Version { get; set; }

        bool ShouldSerializeVersion();

        string Serialize();

        Pagos10 Clone();
    }
}

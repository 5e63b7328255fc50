/*
 * Declares the .NET tax summary: collections of Retenciones and Traslados and their two decimal
 * totals. Each total has a Specified flag and a ShouldSerialize method.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante {
    [ComVisible(false)]
    public interface IComprobante32Impuestos {
        ObservableCollection<Comprobante32Retencion> Retenciones { get; set; }

        bool ShouldSerializeRetenciones();

        decimal TotalImpuestosRetenidos { get; set; }

        bool ShouldSerializeTotalImpuestosRetenidos();

        /// <summary>
        /// The flag marks whether the total is present, since a decimal cannot be null.
        /// </summary>
        bool TotalImpuestosRetenidosSpecified { get; set; }

        decimal TotalImpuestosTrasladados { get; set; }

        bool ShouldSerializeTotalImpuestosTrasladados();

        bool TotalImpuestosTrasladadosSpecified { get; set; }

        ObservableCollection<Comprobante32Traslado> Traslados { get; set; }

        bool ShouldSerializeTraslados();

        Comprobante32Impuestos Clone();
    }
}

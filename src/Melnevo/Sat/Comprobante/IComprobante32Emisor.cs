/*
 * Declares the .NET contract for the invoice emitter: name, Rfc, fiscal address, issuing location
 * and a collection of regimes, each member gated by its own ShouldSerialize method.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante {
    [ComVisible(false)]
    public interface IComprobante32Emisor {
        Comprobante32UbicacionFiscal DomicilioFiscal { get; set; }

        bool ShouldSerializeDomicilioFiscal();

        Comprobante32Ubicacion ExpedidoEn { get; set; }

        bool ShouldSerializeExpedidoEn();

        string Nombre { get; set; }

        bool ShouldSerializeNombre();

        /// <summary>
        /// Regimes form a collection, so one emitter can list several.
        /// </summary>
        ObservableCollection<Comprobante32RegimenFiscal> RegimenFiscal { get; set; }

        bool ShouldSerializeRegimenFiscal();

        string Rfc { get; set; }

        bool ShouldSerializeRfc();

        Comprobante32Emisor Clone();
    }
}

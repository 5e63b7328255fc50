using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[ComVisible(false)]
	public interface IPagos10Impuestos
	{
		ObservableCollection<Pagos10Retencion> Retenciones { get; set; }

		bool ShouldSerializeRetenciones();

		decimal TotalImpuestosRetenidos { get; set; }

		bool ShouldSerializeTotalImpuestosRetenidos();

		bool TotalImpuestosRetenidosSpecified { get; set; }

		decimal TotalImpuestosTrasladados { get; set; }

		bool ShouldSerializeTotalImpuestosTrasladados();

		bool TotalImpuestosTrasladadosSpecified { get; set; }

		ObservableCollection<Pagos10Traslado> Traslados { get; set; }

		bool ShouldSerializeTraslados();

		Pagos10Impuestos Clone();
	}

	[Serializable]
	[ComVisible(false)]
	public enum Pagos10Impuesto
	{
		[XmlEnum("001")][Description("ISR")]
		Isr,
		[XmlEnum("002")][Description("IVA")]
		Iva,
		[XmlEnum("003")][Description("IEPS")]
		Ieps
	}

}

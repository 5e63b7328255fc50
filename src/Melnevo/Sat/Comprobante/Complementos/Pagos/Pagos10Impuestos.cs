/*
 * Holds a payment's tax block, made of lists of withholdings and transfers plus their two totals,
 * shaped for XmlSerializer and exposed to COM. Each total is paired with a Specified flag that its
 * setter raises, and ShouldSerialize methods leave out empty lists and unset totals. COM callers
 * go through explicit IPagos10ImpuestosAx members, which wrap the backing collections and send
 * string input through the public setters. Pagos10ImpuestosList wraps a collection of these blocks
 * for COM.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	/// <summary>
	/// Plain .NET view of the class, hidden from COM, including the ShouldSerialize hooks.
	/// </summary>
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

	/// <summary>
	/// Tax codes whose three-digit XmlEnum text is what gets serialized.
	/// </summary>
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

	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[DebuggerStepThrough]
	public sealed class Pagos10Impuestos : NotifyPropertyChanged, IPagos10ImpuestosAx, IPagos10Impuestos
	{
		/// <summary>
		/// Both lists start empty, so the Count checks in the ShouldSerialize methods work before
		/// any assignment.
		/// </summary>
		private ObservableCollection<Pagos10Retencion> _retenciones = new ObservableCollection<Pagos10Retencion>();
		private decimal _totalImpuestosRetenidos, _totalImpuestosTrasladados;
		private ObservableCollection<Pagos10Traslado> _traslados = new ObservableCollection<Pagos10Traslado>();

		/// <summary>
		/// Every read builds a fresh wrapper over the backing collection, passed by ref, and the
		/// wrapper is not cached.
		/// </summary>
		Pagos10RetencionList IPagos10ImpuestosAx.Retenciones => new Pagos10RetencionList(ref _retenciones);

		/// <summary>
		/// Goes through the public setter, so text input also marks the total as specified.
		/// </summary>
		string IPagos10ImpuestosAx.TotalImpuestosRetenidosString { set { TotalImpuestosRetenidos = XmlDecimal.FromXml(value); } }

		string IPagos10ImpuestosAx.TotalImpuestosTrasladadosString { set { TotalImpuestosTrasladados = XmlDecimal.FromXml(value); } }

		Pagos10TrasladoList IPagos10ImpuestosAx.Traslados => new Pagos10TrasladoList(ref _traslados);

		public Pagos10Impuestos Clone() => SystemUtils.DeepCopyXml(this);

		[XmlArray(Order = 0)]
		[XmlArrayItem("Retencion")]
		public ObservableCollection<Pagos10Retencion> Retenciones { get { return _retenciones; } set { SetField(ref _retenciones, value); } }

		/// <summary>
		/// An empty list is left out entirely, and Order 0 and 1 put Retencion items before
		/// Traslado items whatever the property order.
		/// </summary>
		public bool ShouldSerializeRetenciones() => _retenciones.Count > 0;

		[XmlArray(Order = 1)]
		[XmlArrayItem("Traslado")]
		public ObservableCollection<Pagos10Traslado> Traslados { get { return _traslados; } set { SetField(ref _traslados, value); } }

		public bool ShouldSerializeTraslados() => _traslados.Count > 0;

		[XmlAttribute]
		public decimal TotalImpuestosRetenidos
		{
			get { return _totalImpuestosRetenidos; }
			set
			{
				// Any assignment, zero included, flags the total as specified, so setting 0 still
				// writes the attribute as 0; to drop it, clear the flag after setting.
				SetField(ref _totalImpuestosRetenidos, value);
				TotalImpuestosRetenidosSpecified = true;
			}
		}

		/// <summary>
		/// Not serialized itself; it only steers ShouldSerializeTotalImpuestosRetenidos.
		/// </summary>
		[XmlIgnore]
		public bool TotalImpuestosRetenidosSpecified { get; set; }

		public bool ShouldSerializeTotalImpuestosRetenidos() => TotalImpuestosRetenidosSpecified;

		[XmlAttribute]
		public decimal TotalImpuestosTrasladados
		{
			get { return _totalImpuestosTrasladados; }
			set
			{
				SetField(ref _totalImpuestosTrasladados, value);
				TotalImpuestosTrasladadosSpecified = true;
			}
		}

		[XmlIgnore]
		public bool TotalImpuestosTrasladadosSpecified { get; set; }

		public bool ShouldSerializeTotalImpuestosTrasladados() => TotalImpuestosTrasladadosSpecified;
	}

	/// <summary>
	/// COM-facing list over a collection of tax blocks; the constructor hands the collection to
	/// ModelList by ref.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public sealed class Pagos10ImpuestosList : ModelList<Pagos10Impuestos>, IPagos10ImpuestosList
	{
		public Pagos10ImpuestosList(ref ObservableCollection<Pagos10Impuestos> list) : base(ref list)
		{
		}
	}
}

/*
 * COM dispatch view of a payment's tax block, with its withheld and transferred tax lists and
 * their totals. The totals cross COM as CURRENCY values, which hold four decimal places, and
 * write-only string setters let callers assign them as text instead.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Sat.Comprobante.Complementos.Pagos
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPagos10ImpuestosAx
	{
		Pagos10RetencionList Retenciones { get; }

		decimal TotalImpuestosRetenidos
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		/// <summary>
		/// Write-only, so text input sets the total but reading it back goes through the decimal
		/// getter.
		/// </summary>
		string TotalImpuestosRetenidosString { set; }

		bool TotalImpuestosRetenidosSpecified { get; set; }


		decimal TotalImpuestosTrasladados
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string TotalImpuestosTrasladadosString { set; }

		bool TotalImpuestosTrasladadosSpecified { get; set; }
		Pagos10TrasladoList Traslados { get; }
		Pagos10Impuestos Clone();
	}

}

/*
 * Gives COM clients a read-only view of a document's data: parties, Serie, Folio, seals, Uuid,
 * Total and status.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasCfdiDatos
	{
		bool Cancelado { get; }
		string EmisorNombre { get; }
		string EmisorRfc { get; }
		/// <summary>
		/// Each date is exposed twice, as a UTC string and as a Local string.
		/// </summary>
		string FechaCancelacionUtc { get; }
		string FechaCancelacionLocal { get; }
		string FechaEmisionUtc { get; }
		string FechaEmisionLocal { get; }
		string FechaTimbradoUtc { get; }
		string FechaTimbradoLocal { get; }
		string Folio { get; }
		string ReceptorNombre { get; }
		string ReceptorRfc { get; }
		string SelloDigital { get; }
		string SelloSat { get; }
		string Serie { get; }
		/// <summary>
		/// Total is marshalled as CURRENCY, so it keeps at most four decimal places.
		/// </summary>
		decimal Total { [return: MarshalAs(UnmanagedType.Currency)] get; }
		string Uuid { get; }
		/// <summary>
		/// ToString is declared again so COM clients can call it through IDispatch.
		/// </summary>
		string ToString();
	}
}

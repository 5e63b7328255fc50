/*
 * Exposes the same summary fields as ICfdiInf to late-bound COM clients, along with an existence
 * check, a Get and persistence methods keyed by Id.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ICfdiInfAx
	{
		string Id { get; set; }
		string Emisor { get; set; }
		string Emision { get; set; }
		string Receptor { get; set; }
		string Pac { get; set; }
		string Certificacion { get; set; }
		/// <summary>
		/// Total crosses COM as CURRENCY, a 64-bit integer scaled by 10,000, so any digits past the
		/// fourth decimal place are lost.
		/// </summary>
		decimal Total { [return: MarshalAs(UnmanagedType.Currency)] get; [param: MarshalAs(UnmanagedType.Currency)] set; }
		string Efecto { get; set; }
		string Cancelacion { get; set; }
		bool Exist(string id);
		CfdiInf Get(string id);
		void Save();
		void Update();
		void SaveOrUpdate();
	}
}

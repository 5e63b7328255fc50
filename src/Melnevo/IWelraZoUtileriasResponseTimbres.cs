/*
 * Adds contracted, available and used counts to the common reply. Each count is a decimal
 * marshalled as CURRENCY.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasResponseTimbres: IWelraZoUtileriasResponse
	{
		decimal Contratados { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal Disponibles { [return: MarshalAs(UnmanagedType.Currency)] get; }
		decimal Usados { [return: MarshalAs(UnmanagedType.Currency)] get; }

		/// <summary>
		/// ToString is declared again so COM clients can reach it through IDispatch.
		/// </summary>
		string ToString();
	}
}

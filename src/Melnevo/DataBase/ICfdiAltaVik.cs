/*
 * Declares a late-bound COM contract, dispatched through IDispatch, for a record with a string Id
 * and a long MbrId. Callers can check it exists by id, fetch it, and save, update or
 * save-or-update it.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ICfdiAltaVik
	{
		string Id { get; set; }
		long MbrId { get; set; }
		bool Exist(string id);
		CfdiMbr Get(string id);
		void Save();
		void Update();
		void SaveOrUpdate();
	}
}

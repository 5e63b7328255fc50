/*
 * Gives COM clients an Id and Name record. Exist and Get are looked up by a string parameter named
 * rfc.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IContribuyenteAx
	{
		string Id { get; set; }
		string Name { get; set; }
		bool Exist(string rfc);
		Contribuyente Get(string rfc);
		void Save();
		void Update();
		void SaveOrUpdate();
	}
}

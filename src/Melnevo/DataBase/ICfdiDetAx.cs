/*
 * Gives COM clients an Id and Bytes record with an existence check, a Get that returns CfdiDet,
 * and three write methods.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ICfdiDetAx
	{
		string Id { get; set; }
		byte[] Bytes { get; set; }
		bool Exist(string id);
		CfdiDet Get(string id);
		void Save();
		void Update();
		void SaveOrUpdate();
	}
}

/*
 * Exposes database settings to COM clients: name, path, a write-only key and a read-only
 * ServerVersion. It also offers a connection test with a create flag and explicit transaction
 * control, where commit, rollback and dispose each have their own call and two queries report
 * which outcome happened.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDbHelperAx
	{
		string DataBaseName { get; set; }
		string DataBaseKey { set; }
		string DataBasePath { get; set; }
		string ServerVersion { get; }

		bool TestConnection(bool create);
		void BeginTransaction();
		void TransactionCommit();
		bool TransactionWasCommitted();
		void TransactionRollback();
		bool TransactionWasRolledBack();
		void TransactionDispose();
	}
}

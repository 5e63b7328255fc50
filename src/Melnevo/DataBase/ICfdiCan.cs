/*
 * Describes a record that pairs a string Id with raw Bytes, for .NET callers only, since it is
 * hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[ComVisible(false)]
	public interface ICfdiCan
    {
        byte[] Bytes { get; set; }

        string Id { get; set; }
    }
}

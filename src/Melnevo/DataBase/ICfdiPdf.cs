/*
 * Describes a record that pairs a string Id with raw Bytes, for .NET callers only.
 */
using System.Runtime.InteropServices;

namespace Melnevo.DataBase
{
	[ComVisible(false)]
	public interface ICfdiPdf
    {
        byte[] Bytes { get; set; }

        string Id { get; set; }
    }
}

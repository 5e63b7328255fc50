/*
 * Builds a zip archive for COM clients through AddFile and Save. CompressionLevel is set as a
 * string rather than an enum.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IZipFileAx
	{
		void AddFile(string fileName);
		void Save(string fileName);
		string Password { get; set; }
		string Comment { get; set; }
		string CompressionLevel { get; set; }
		void Dispose();
	}
}

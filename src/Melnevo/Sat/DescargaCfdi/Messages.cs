using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
	[ComVisible(false)]
	internal static class Messages
	{
		internal const string DescargandoCfdi = "Descargando el CFDI ";
	}
}

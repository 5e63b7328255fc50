using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1412
	{
		internal static string GetValue(DescargaCfdiResultado cfdi) => cfdi.EmisorRfc;
	}
}

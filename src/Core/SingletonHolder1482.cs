using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1482
	{
		internal static decimal GetValue(DescargaCfdiResultado cfdi) => SingletonHolder1242.GetValue(cfdi) ?? 0m;
	}
}

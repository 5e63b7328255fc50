using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1102
	{
		internal static string Parse(string description) => DescargaCfdiComplemento.GetValue(description);
	}
}

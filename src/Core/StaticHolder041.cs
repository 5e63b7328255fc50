using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder041
	{
		internal static string oho(DescargaCfdiComplemento complemento) => complemento.Description;
	}
}

using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder063
	{
		internal static string ojg(DescargaCfdiEstado estado) => estado.Description;
	}
}

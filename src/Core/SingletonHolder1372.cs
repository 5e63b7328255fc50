using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1372
	{
		internal static string GetValue(DescargaCfdiResultado cfdi) => cfdi.ReceptorNombre;
	}
}

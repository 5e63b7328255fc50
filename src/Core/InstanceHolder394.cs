using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder394
	{
		internal static string Parse(string description) => DescargaCfdiEstado.GetValue(description);
	}
}

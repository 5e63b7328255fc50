using System.Collections.Generic;
using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder046
	{
		internal static IEnumerable<DescargaCfdiEstado> ohy() => DescargaCfdiEstado.List;
	}
}

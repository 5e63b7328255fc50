using System.Collections.Generic;
using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder0012
	{
		internal static IEnumerable<DescargaCfdiComplemento> rgf() => DescargaCfdiComplemento.List;
	}
}

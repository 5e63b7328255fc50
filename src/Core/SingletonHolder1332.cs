using System;
using System.Globalization;
using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1332
	{
		internal static DateTime GetValue(DescargaCfdiResultado cfdi) => DateTime.TryParse(cfdi.FechaEmision, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha) ? fecha : DateTime.MinValue;
	}
}

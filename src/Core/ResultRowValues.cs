using System;
using System.Globalization;
using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ResultRowValues
	{
		// El folio fiscal del renglón, en mayúsculas.
		internal static string FolioFiscal(DescargaCfdiResultado cfdi) => cfdi.FolioFiscal.ToString().ToUpperInvariant();

		// El total del renglón, sin valor si no es un número.
		internal static decimal? Total(DescargaCfdiResultado cfdi) => decimal.TryParse(cfdi.Total, NumberStyles.Currency, CultureInfo.InvariantCulture, out decimal total) ? total : (decimal?)null;

		// El total del renglón, cero si no es un número.
		internal static decimal TotalOrZero(DescargaCfdiResultado cfdi) => Total(cfdi) ?? 0m;

		// La fecha de emisión del renglón, la mínima si no es una fecha.
		internal static DateTime FechaEmision(DescargaCfdiResultado cfdi) => DateTime.TryParse(cfdi.FechaEmision, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha) ? fecha : DateTime.MinValue;
	}
}

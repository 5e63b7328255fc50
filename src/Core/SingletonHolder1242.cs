using System.Globalization;
using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1242
	{
		// El total del renglón, sin valor si no es un número.
		internal static decimal? GetValue(DescargaCfdiResultado cfdi) => decimal.TryParse(cfdi.Total, NumberStyles.Currency, CultureInfo.InvariantCulture, out decimal total) ? total : (decimal?)null;
	}
}

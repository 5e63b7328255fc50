using System;
using System.Runtime.InteropServices;

namespace Melnevo.Sat.DescargaCfdi
{
	/// <summary>
	/// Los años completos entre dos fechas.
	/// </summary>
	[ComVisible(false)]
	internal sealed class ElapsedParts
	{
		internal int Years { get; private set; }

		internal static ElapsedParts Between(DateTime inicial, DateTime final)
		{
			int years = final.Year - inicial.Year;
			if (final < inicial.AddYears(years))
				years--;
			return new ElapsedParts { Years = years };
		}
	}
}

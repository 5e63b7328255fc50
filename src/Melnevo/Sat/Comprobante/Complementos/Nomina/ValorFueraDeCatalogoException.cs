using System;

namespace Melnevo.Sat.Comprobante.Complementos.Nomina
{
	/// <summary>
	/// Valor fuera del catálogo que admite la propiedad
	/// </summary>
	internal sealed class ValorFueraDeCatalogoException : Exception
	{
	}
}

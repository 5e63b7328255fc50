using System;

namespace Core
{
	/// <summary>
	/// Valor fuera del catálogo que admite la propiedad
	/// </summary>
	internal sealed class CommonsException : Exception
	{
	}
}

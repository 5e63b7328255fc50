using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ValidationFormatting
	{
		internal static bool Validar(object objeto)
		{
			return Validar(objeto, out List<string> _);
		}

		internal static bool Validar(object objeto, out string str)
		{
			bool valido = Validar(objeto, out List<string> strList);
			str = string.Join(Environment.NewLine, strList);
			return valido;
		}

		internal static bool Validar(object objeto, out List<string> strList)
		{
			var resultados = new List<ValidationResult>();
			bool valido = Validator.TryValidateObject(objeto, new ValidationContext(objeto), resultados, true);
			strList = resultados.Select(r => r.ErrorMessage).ToList();
			return valido;
		}
	}
}

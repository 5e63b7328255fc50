using System;
using System.Runtime.InteropServices;
using Melnevo.Sat.DescargaCfdi;
using Microsoft.Win32;

namespace Melnevo.Sat.AppConfig
{
	/// <summary>
	/// Lo que consulta la descarga de los emitidos: las fechas de sus parámetros y las opciones que
	/// FormDescargaCfdiConfig guarda en el registro (HKCU\Software\Melnevo\Melnevo_SAT).
	/// </summary>
	[ComVisible(false)]
	internal static class Registro
	{
		internal static DateTime ObtenerFechaInicial(DescargaCfdiParametros parametros) => parametros.Inicial;

		internal static DateTime ObtenerFechaFinal(DescargaCfdiParametros parametros) => parametros.Final;

		internal static bool ObtenerDescargarCfdi(DescargaCfdiParametros parametros) => Obtener("DescargarCfdi");

		internal static bool ObtenerDescargarCanceladosCfdi(DescargaCfdiParametros parametros) => Obtener("DescargarCanceladosCfdi");

		internal static bool ObtenerDescargarCfdisMetadata(DescargaCfdiParametros parametros) => Obtener("DescargarCfdisMetadata");

		private static bool Obtener(string nombre)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Constantes.RegistroTrabajo))
			{
				return Convert.ToBoolean(key?.GetValue(nombre, false) ?? false);
			}
		}
	}
}

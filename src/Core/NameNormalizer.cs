/*
 * La licencia de un usuario: SetLicense prueba su código con LicenseInfo, cuya regla no está en el
 * repositorio; ninguna clave la pasa y Status queda Invalida.
 */
namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class NameNormalizer
	{
		internal enum LicenseStatus
		{
			Invalida,
			Valida
		}

		private readonly string usuario;

		internal NameNormalizer(string usuario)
		{
			this.usuario = usuario;
		}

		internal LicenseStatus Status { get; private set; }

		internal void SetLicense(string codigo)
		{
			LicenseInfo licencia = new LicenseInfo();
			licencia.Name(codigo);
			Status = licencia.Validate() ? LicenseStatus.Valida : LicenseStatus.Invalida;
		}
	}
}

/*
 * Datos de una licencia: su clave (Name/Backups) y su clave codificada (EncodedKey/PersistentKey).
 * La regla que prueba una clave no está en el repositorio: Validate no acepta ninguna y Generate no
 * crea claves, así que ninguna licencia queda válida.
 */
namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class LicenseInfo
	{
		private string key = string.Empty;
		private string encodedKey = string.Empty;

		internal void Name(string value) { key = value ?? string.Empty; }

		internal string Backups() { return key; }

		internal void EncodedKey(string value) { encodedKey = value ?? string.Empty; }

		internal string PersistentKey() { return encodedKey; }

		internal bool IsPersistent() { return encodedKey.Length > 0; }

		internal bool Validate() { return false; }

		internal void Generate() { throw new LicenseException(nameof(Generate)); }

		internal void Release() { key = string.Empty; }
	}
}

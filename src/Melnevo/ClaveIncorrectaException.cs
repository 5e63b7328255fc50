using System;
using System.Runtime.InteropServices;

namespace Melnevo
{
	/// <summary>
	/// La clave (Key de la clase, o la contraseña de una clave privada) no es la correcta.
	/// </summary>
	[ComVisible(false)]
	public class ClaveIncorrectaException : Exception
	{
		public ClaveIncorrectaException() : base("La clave es incorrecta.")
		{
		}
	}
}

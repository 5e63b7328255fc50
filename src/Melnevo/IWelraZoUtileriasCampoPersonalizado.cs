/*
 * Holds a custom field as three strings for COM: Etiqueta, Nombre and Valor.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasCampoPersonalizado
	{
		string Etiqueta { get; set; }
		string Nombre { get; set; }
		string Valor { get; set; }
	}
}

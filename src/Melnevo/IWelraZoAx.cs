/*
 * Gives COM clients a single entry object that exposes the Utilerias and Timbrado services as
 * read-only properties.
 */
using System.Runtime.InteropServices;
using Melnevo.WelraZo.Timbrado;
using Melnevo.WelraZo.Utilerias;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoAx
	{
		WelraZoUtilerias Utilerias { get; }
		WelraZoTimbrado Timbrado { get; }
	}
}

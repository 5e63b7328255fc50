using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasDireccionFiscal
	{
		string Calle { get; set; }
		string Ciudad { get; set; }
		string CodigoPostal { get; set; }
		string Colonia { get; set; }
		string Estado { get; set; }
		string NoExt { get; set; }
		string NoInt { get; set; }
		string Pais { get; set; }
	}
}

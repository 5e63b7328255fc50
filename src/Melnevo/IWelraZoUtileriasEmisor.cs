using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasEmisor
	{
		WelraZoUtileriasDireccionFiscal DomicilioFiscalAx { get; set; }
		string Email { get; set; }
		string NombreComercial { get; set; }
		string RazonSocial { get; set; }
		string Rfc { get; set; }
	}
}

using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IWelraZoUtileriasResponseEnvio: IWelraZoUtileriasResponse
	{
	}
}

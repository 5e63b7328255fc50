using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IResponseAxBuscarAx : IWelraZoUtileriasResponse
	{
		int Cantidad { get; set; }
		WelraZoUtileriasCfdiDatos GetAt(int index);
		int Count { get; }
		bool Contains(WelraZoUtileriasCfdiDatos item);
		int IndexOf(WelraZoUtileriasCfdiDatos item);
		string ToString();
	}
}

using System.Net.NetworkInformation;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class PingFactory
	{
		internal static Ping Create() => new Ping();
	}
}

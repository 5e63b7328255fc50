using System.Net.NetworkInformation;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class PingSender
	{
		internal static PingReply Send(Ping ping, string hostNameOrAddress, int timeout) => ping.Send(hostNameOrAddress, timeout);
	}
}

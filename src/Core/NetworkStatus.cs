using System;
using System.Linq;
using System.Net.NetworkInformation;
using Melnevo;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class NetworkStatus
	{
		// The network is available when an interface passes LocalNetwork's filters at the minimum
		// speed or more; throwEx as in Internet.Connected.
		internal static bool IsAvailable(long minimumSpeed, bool throwEx)
		{
			var filters = LocalNetwork.InterfaceFilters.Instance;
			var available = NetworkInterface.GetIsNetworkAvailable() && NetworkInterface.GetAllNetworkInterfaces()
				.Where(filters.IsOperational)
				.Where(filters.MatchesDescription)
				.Any(n => !filters.MatchesName(n) && n.Speed >= minimumSpeed);
			if (throwEx && !available)
				throw new Exception("No hay conexion a la red!");
			return available;
		}
	}
}

using System.Net.NetworkInformation;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder223
	{
		internal static string GetDescription(NetworkInterface networkInterface) => networkInterface.Description;
	}
}

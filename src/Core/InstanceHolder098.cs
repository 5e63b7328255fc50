namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder098
	{
		internal static System.DateTime Query(string ntpServer) => Melnevo.Internet.GetNtpDateTime(ntpServer);
	}
}

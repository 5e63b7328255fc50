namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ValueReader
	{
		internal static string Read(Melnevo.NtpDateTime ntpDateTime) => ntpDateTime.NtpServer;
	}
}

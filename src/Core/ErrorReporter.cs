namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ErrorReporter
	{
		// With no server set, NtpDateTime.Consultar takes the one given here and reads it back.
		internal static void Report(Melnevo.NtpDateTime ntpDateTime, string ntpServer) => ntpDateTime.NtpServer = ntpServer;
	}
}

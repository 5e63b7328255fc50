namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class EventRaiser2
	{
		internal static void Raise(Melnevo.NewNtpDateTimeEventArgs handler, string ntpServer, string dateTimeUtc, string dateTimeLocal) => handler(ntpServer, dateTimeUtc, dateTimeLocal);
	}
}

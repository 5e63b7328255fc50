/*
 * Declares four event delegate types. All of their parameters are strings, so values such as dates
 * reach handlers as text that is already formatted.
 */
namespace Melnevo
{
	public delegate void NewBanamexUsdEventArgs(string moneda, string compra, string venta, string dateTime);
	public delegate void NewDofGobMxUsdEventArgs(string dateString, string usd);
	public delegate void NewNtpDateTimeEventArgs(string ntpServer, string dateTimeUtc, string dateTimeLocal);
	public delegate void NewPublicIpInfoEventArgs(string publicIp, string server);
}

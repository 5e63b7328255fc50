using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Core;

namespace Melnevo
{
    [ComVisible(true),ClassInterface(ClassInterfaceType.None)]
    public class Internet : IInternet
    {
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int description, int reservedValue);
        
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetGetCookieEx(string lpszUrlName, string lpszCookieName, StringBuilder lpCookieData, ref int lpdwSize, int dwFlags, IntPtr lpReserved);

        public Internet()
        {
        }
        
        [DebuggerStepThrough]
        public static bool Connected(bool throwEx = false)
        {
            var connected = InternetGetConnectedState(out var description, 0);
            if (!throwEx) return connected;
            if (!connected)
                throw new Exception("No hay conexion a Internet!");
            return true;
        }

        [DebuggerStepThrough]
        public static bool CurrentDateMatch(bool throwEx = false)
        {
            var ntpLocal = GetNtpDateTime(null).ToLocalTime();
            var ntpHour = new DateTime(ntpLocal.Year, ntpLocal.Month, ntpLocal.Day, ntpLocal.Hour, 0, 0);
            var localHour = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, 0, 0);
            var match = ntpHour.Equals(localHour);
            if (!throwEx) return match;
            if (!match) throw new Exception("La fecha de la máquina local es incorrecta.");
            return true;
        }

        [DebuggerStepThrough]
        internal static bool RefreshProxySettings()
        {
            return InternetSetOption(IntPtr.Zero, 39, IntPtr.Zero, 0);
        }

        [DebuggerStepThrough]
        internal static string GetCookie(string url)
        {
            var size = ResourceLoader.GetInt32(2584);
            var sb = new StringBuilder(size);
            if (InternetGetCookieEx(url, null, sb, ref size, ResourceLoader.GetInt32(2588), IntPtr.Zero)) return sb.ToString();
            // If the buffer was not large enough it will return the required size
            if (size < ResourceLoader.GetInt32(2592)) return null;
            sb = new StringBuilder(size);
            return InternetGetCookieEx(url, null, sb, ref size, ResourceLoader.GetInt32(2596), IntPtr.Zero) ? sb.ToString() : null;
        }
        
        [DebuggerStepThrough]
        public static DateTime GetNtpDateTime(string ntpServer)
        {
            Connected(ResourceLoader.GetInt32(2600) != 0);
            if (string.IsNullOrEmpty(ntpServer)) ntpServer = "pool.ntp.org";
            var ntpData = new byte[48]; ntpData[0] = 0x1B;
            var addresses = Dns.GetHostEntry(ntpServer);
            var ipEndPoint = new IPEndPoint(addresses.AddressList[0], 123);
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Connect(ipEndPoint);
                socket.Send(ntpData);
                socket.Receive(ntpData);
                socket.Close();
            }
            ulong intPart = ((ulong)ntpData[40]<<24) | ((ulong)ntpData[41]<<16) | ((ulong)ntpData[42]<<8) | ntpData[43];
            ulong fractPart = ((ulong)ntpData[44]<<24) | ((ulong)ntpData[45]<<16) | ((ulong)ntpData[46]<<8) | ntpData[47];
            var milliseconds = (intPart*1000)+((fractPart*1000)/0x100000000L);
            return new DateTime(1900, 1, 1).AddMilliseconds((long)milliseconds);
        }
        
        private static string GetPublicIp(string server)
        {
            var getFromWeb = Internet.Connected() && RefreshProxySettings();
            if (string.IsNullOrEmpty(server)) server = "wtfismyip.com";
            return (getFromWeb)
                ? new WebClient().DownloadString(String.Format("http://{0}/text", server))
                .Replace("\n", "") : "";
        }

        bool IInternet.Connected()
        {
            return Internet.Connected(ResourceLoader.GetInt32(2732) != 0);
        }

        string IInternet.GetPublicIp(string server)
        {
            return GetPublicIp(server);
        }
    }
}

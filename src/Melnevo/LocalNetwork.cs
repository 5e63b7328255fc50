/*
 * Exposes network checks to COM callers through ILocalNetwork. Ping validates its arguments and
 * sends one ICMP echo, and NetworkAvailable hands two resource-defined settings to NetworkStatus.
 * The nested InterfaceFilters holds predicates on a network interface, built on its operational
 * status, type, description and physical address.
 */
using Core;
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace Melnevo
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LocalNetwork : ILocalNetwork
    {
        public LocalNetwork()
        {
        }

        private static bool SendPing(string hostNameOrAddress, int timeout)
        {
            // Timeouts at or below a resource-defined bound are rejected before any network call.
            if (timeout <= ResourceLoader.GetInt32(3952))
            {
                throw new Exception(SecondaryResourceLoader.GetString(12026));
            }
            if (string.IsNullOrEmpty(hostNameOrAddress))
            {
                throw new Exception(SecondaryResourceLoader.GetString(12041));
            }
            Ping ping = new Ping();
            try
            {
                PingReply reply = ping.Send(hostNameOrAddress, timeout);
                // A null reply, a Success status and any other status each map to a resource
                // number, and the result is true when that number is nonzero.
                return (reply == null ? ResourceLoader.GetInt32(28127) : (reply.Status == IPStatus.Success ? ResourceLoader.GetInt32(28131) : ResourceLoader.GetInt32(28135))) != 0;
            }
            finally
            {
                // Dispose runs in finally, so the Ping is released even when Send throws.
                if (ping != null)
                {
                    ping.Dispose();
                }
            }
        }

        bool ILocalNetwork.NetworkAvailable()
        {
            return NetworkStatus.IsAvailable(ResourceLoader.GetInt32(10123), ResourceLoader.GetInt32(10127) != 0);
        }

        bool ILocalNetwork.Ping(string hostNameOrAddress, int timeout)
        {
            return SendPing(hostNameOrAddress, timeout);
        }

        [Serializable]
        internal sealed class InterfaceFilters
        {
            public static Func<NetworkInterface, bool> ActiveFilter;
            public static Func<NetworkInterface, bool> LoopbackFilter;
            public static Func<NetworkInterface, bool> WifiFilter;

            public static readonly InterfaceFilters Instance = new InterfaceFilters();

            public InterfaceFilters()
            {
            }

            /// <summary>
            /// The interface type matters only when the status matches. A status mismatch, or a
            /// type equal to either of the first two values, falls to the resource default at the
            /// end; otherwise the result is whether the type equals the third.
            /// </summary>
            internal bool IsOperational(NetworkInterface networkInterface)
            {
                if ((int)networkInterface.OperationalStatus == ResourceLoader.GetInt32(11286))
                {
                    NetworkInterfaceType networkInterfaceType = networkInterface.NetworkInterfaceType;
                    if ((int)networkInterfaceType != ResourceLoader.GetInt32(11290) && (int)networkInterfaceType != ResourceLoader.GetInt32(11294))
                    {
                        return (int)networkInterfaceType == ResourceLoader.GetInt32(11298);
                    }
                }
                return ResourceLoader.GetInt32(14217) != 0;
            }

            internal bool MatchesDescription(NetworkInterface networkInterface)
            {
                // PhysicalAddress.ToString yields hex digits without separators. The description
                // is checked only when the address IndexOf falls below its resource bound.
                if (networkInterface.GetPhysicalAddress().ToString().IndexOf(SecondaryResourceLoader.GetString(11301), StringComparison.OrdinalIgnoreCase) < ResourceLoader.GetInt32(11311))
                {
                    return networkInterface.Description.IndexOf(SecondaryResourceLoader.GetString(11301), StringComparison.OrdinalIgnoreCase) < ResourceLoader.GetInt32(20710);
                }
                return ResourceLoader.GetInt32(21051) != 0;
            }

            internal bool MatchesName(NetworkInterface networkInterface)
            {
                // Case-insensitive prefix test on the same separator-free hex address text.
                return networkInterface.GetPhysicalAddress().ToString().StartsWith(SecondaryResourceLoader.GetString(11319), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}

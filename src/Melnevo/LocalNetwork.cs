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

        private static bool SendPing(string b, int c)
        {
            if (c <= ResourceLoader.GetInt32(3952))
            {
                throw Exceptions.Create(SecondaryResourceLoader.GetString(12026));
            }
            if (InstanceHolder2782.IsNullOrEmpty(b))
            {
                throw Exceptions.Create(SecondaryResourceLoader.GetString(12041));
            }
            Ping d = PingFactory.Create();
            try
            {
                PingReply reply = PingSender.Send(d, b, c);
                return (reply == null ? ResourceLoader.GetInt32(28127) : (reply.Status == IPStatus.Success ? ResourceLoader.GetInt32(28131) : ResourceLoader.GetInt32(28135))) != 0;
            }
            finally
            {
                if (d != null)
                {
                    Disposer.Dispose(d);
                }
            }
        }

        bool ILocalNetwork.NetworkAvailable()
        {
            return NetworkStatus.IsAvailable(ResourceLoader.GetInt32(10123), ResourceLoader.GetInt32(10127) != 0);
        }

        bool ILocalNetwork.Ping(string b, int c)
        {
            return SendPing(b, c);
        }

        [Serializable]
        internal sealed class InterfaceFilters
        {
            public static Func<NetworkInterface, bool> ActiveFilter;
            public static Func<NetworkInterface, bool> LoopbackFilter;
            public static Func<NetworkInterface, bool> WifiFilter;

            public static readonly InterfaceFilters Instance = SingletonHolder1762.Create();

            public InterfaceFilters()
            {
            }

            internal bool IsOperational(NetworkInterface b)
            {
                if ((int)b.OperationalStatus == ResourceLoader.GetInt32(11286))
                {
                    NetworkInterfaceType networkInterfaceType = b.NetworkInterfaceType;
                    if ((int)networkInterfaceType != ResourceLoader.GetInt32(11290) && (int)networkInterfaceType != ResourceLoader.GetInt32(11294))
                    {
                        return (int)networkInterfaceType == ResourceLoader.GetInt32(11298);
                    }
                }
                return ResourceLoader.GetInt32(14217) != 0;
            }

            internal bool MatchesDescription(NetworkInterface b)
            {
                if (b.GetPhysicalAddress().ToString().IndexOf(SecondaryResourceLoader.GetString(11301), StringComparison.OrdinalIgnoreCase) < ResourceLoader.GetInt32(11311))
                {
                    return StaticHolder223.GetDescription(b).IndexOf(SecondaryResourceLoader.GetString(11301), StringComparison.OrdinalIgnoreCase) < ResourceLoader.GetInt32(20710);
                }
                return ResourceLoader.GetInt32(21051) != 0;
            }

            internal bool MatchesName(NetworkInterface b)
            {
                return b.GetPhysicalAddress().ToString().StartsWith(SecondaryResourceLoader.GetString(11319), StringComparison.OrdinalIgnoreCase) == true;
            }
        }
    }
}

/*
 * Fetches the machine's public IP address for COM clients and hands it out through the
 * NewPublicIpInfo event instead of a return value. GetPublicIp validates Key, fills in a default
 * Server when none is set, and makes one synchronous web request whose text is passed to the
 * handlers with the host used.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Core;

namespace Melnevo
{
    /// <summary>
    /// Allows to get the public ip address.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IPublicIpInfoEvents))]
    public sealed class PublicIpInfo : IPublicIpInfo
    {
        private string key;

        private string server;

        /// <summary>
        /// Occurs when public ip info is ready.
        /// </summary>
        /// <seealso cref="IPublicIpInfo.GetPublicIp"/>.
        public event NewPublicIpInfoEventArgs NewPublicIpInfo;

        /// <summary>
        /// Gets or sets the apikey.
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }

            set
            {
                key = value;
            }
        }

        /// <summary>
        /// Gets or sets the address of the public ip provider.
        /// </summary>
        public string Server
        {
            get
            {
                return server;
            }

            set
            {
                server = value;
            }
        }

        /// <summary>
        /// Retrieves the public ip.
        /// </summary>
        public void GetPublicIp()
        {
            // Key is checked against a pattern before anything else; a null Key makes
            // Regex.IsMatch throw ArgumentNullException, and a mismatch throws the exception
            // returned by InstanceHolder074.kwl().
            if (!Regex.IsMatch(this.Key, SecondaryResourceLoader.eyc(17125)))
            {
                throw InstanceHolder074.kwl();
            }

            if (string.IsNullOrWhiteSpace(Server))
            {
                // The default is written back into Server, so it persists for later calls and for
                // readers of the property.
                Server = SecondaryResourceLoader.eyc(9191);
            }

            string host = Server;

            // The handler is copied first, and with no subscribers the method returns before any
            // network request is made.
            NewPublicIpInfoEventArgs handler = NewPublicIpInfo;
            if (handler == null)
            {
                return;
            }

            // DownloadString blocks until the response arrives, and network errors propagate to
            // the caller; one string is stripped from the text before the handlers receive it.
            handler(new WebClient().DownloadString(host).Replace(SecondaryResourceLoader.eyc(4702), string.Empty), host);
        }
    }
}

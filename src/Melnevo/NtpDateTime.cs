/*
 * Queries an NTP server for the current time and raises NewNtpDateTime to COM event sinks. The
 * event carries the server name and the time formatted as UTC and as local time. Consultar first
 * checks the runtime type name against a resource string and throws when they differ.
 */
using Core;
using System;
using System.Runtime.InteropServices;

namespace Melnevo
{
    [ComSourceInterfaces(typeof(INtpDateTimeEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class NtpDateTime : INtpDateTime
    {
        string key;
        string ntpServer;

        public event NewNtpDateTimeEventArgs NewNtpDateTime;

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
        public string NtpServer
        {
            get
            {
                return ntpServer;
            }
            set
            {
                ntpServer = value;
            }
        }
        public void Consultar()
        {
            if (!InstanceHolder2722.AreEqual(TypeNameResolver2.Resolve(this), SecondaryResourceLoader.GetString(12076)))
            {
                throw InstanceHolder074.CreateException();
            }

            if (string.IsNullOrEmpty(NtpServer))
            {
                // The default is written back to NtpServer, so it persists for later calls.
                NtpServer = SecondaryResourceLoader.GetString(9166);
            }

            string server = NtpServer;
            DateTime utc = Internet.GetNtpDateTime(server);
            // Copying the delegate to a local means an unsubscribe between the null test and the
            // call cannot cause a null invocation. The server is queried even when nobody is
            // listening.
            NewNtpDateTimeEventArgs handler = NewNtpDateTime;
            if (handler == null)
            {
                return;
            }
            string utcText = utc.ToString(SecondaryResourceLoader.GetString(3299));
            DateTime local = utc.ToLocalTime();
            handler(server, utcText, local.ToString(SecondaryResourceLoader.GetString(3299)));
        }
    }
}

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

            if (InstanceHolder2782.IsNullOrEmpty(ValueReader.Read(this)))
            {
                ErrorReporter.Report(this, SecondaryResourceLoader.GetString(9166));
            }

            string b = ValueReader.Read(this);
            DateTime c = InstanceHolder098.Query(b);
            NewNtpDateTimeEventArgs handler = NewNtpDateTime;
            if (handler == null)
            {
                return;
            }
            string server = b;
            string utcText = InstanceHolder100.Format(ref c, SecondaryResourceLoader.GetString(3299));
            DateTime d = InstanceHolder226.ToLocal(ref c);
            EventRaiser2.Raise(handler, server, utcText, InstanceHolder100.Format(ref d, SecondaryResourceLoader.GetString(3299)));
        }
    }
}

/*
 * Builds an X509Certificate2 from a .cer file embedded as a manifest resource in the executing
 * assembly, named after the given number. It returns null for a null or empty number or when no
 * resource has that name. The stream is closed in finally, even on the null return.
 */
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace Melnevo.Sat.Cer
{
    [ComVisible(false)]
    public static class GimmeCer
    {
        public static System.Security.Cryptography.X509Certificates.X509Certificate2 X509Certificate2(string noCertificadoSat)
        {
            if (string.IsNullOrEmpty(noCertificadoSat))
            {
                return null;
            }

            // The resource name must match exactly; for example, "123" looks up "123.cer".
            string sPath = string.Format("{0}.cer", noCertificadoSat);

            Stream strmCert = Assembly.GetExecutingAssembly().GetManifestResourceStream(sPath);

            try
            {
                if (strmCert == null)
                {
                    return null;
                }

                // The checked cast throws OverflowException instead of wrapping when the resource
                // is longer than int.MaxValue.
                var bytCert = new byte[checked((int)strmCert.Length)];
                strmCert.Read(bytCert, 0, bytCert.Length);

                return new System.Security.Cryptography.X509Certificates.X509Certificate2(bytCert);
            }
            finally
            {
                strmCert?.Close();
            }
        }
    }
}

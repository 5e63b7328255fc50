using System.Runtime.InteropServices;
using System.Xml.Xsl;
using Melnevo.Properties;

namespace Melnevo
{
    [ComVisible(true),ClassInterface(ClassInterfaceType.None)]
    public class GZip : IGZipAx
    {
        public GZip()
        {
        }

        byte[] IGZipAx.Compress(ref byte[] bFich)
        {
            return bFich.Compress();
        }

        byte[] IGZipAx.Decompress(ref byte[] bFich)
        {
            return bFich.Decompress();
        }

        bool IGZipAx.Compressed(ref byte[] bFich)
        {
            return bFich.IsCompressed();
        }
    }
}

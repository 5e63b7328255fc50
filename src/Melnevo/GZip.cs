using System.Runtime.InteropServices;
using System.Xml.Xsl;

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
            return bFich.GZipCompress();
        }

        byte[] IGZipAx.Decompress(ref byte[] bFich)
        {
            return bFich.GZipDecompress();
        }

        bool IGZipAx.Compressed(ref byte[] bFich)
        {
            return bFich.GZipCompressed();
        }
    }
}

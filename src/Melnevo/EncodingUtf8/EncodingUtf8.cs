/*
 * Converts between strings and UTF-8 bytes for COM callers through IEncodingUtf8, delegating each
 * direction to Encoding.UTF8.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Melnevo.EncodingUtf8
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class EncodingUtf8 : IEncodingUtf8
    {
        public EncodingUtf8()
        {
        }

        byte[] IEncodingUtf8.GetBytes(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        string IEncodingUtf8.GetString(ref byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }
    }
}

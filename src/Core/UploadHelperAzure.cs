/*
 * Holds shared byte buffers, resource-backed constants and a Stream wrapper that inverts every
 * byte passing through it. CompressionBuffer pairs an output MemoryStream with input and scratch
 * arrays, and derives its static byte markers from Constants text. XorStream forwards positioning,
 * length and flush calls unchanged to the wrapped stream.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Core
{
    sealed class CompressionBuffer
    {
        internal MemoryStream output;
        internal byte[] input;
        /// <summary>
        /// Fixed 200-byte work area allocated for each instance.
        /// </summary>
        internal byte[] scratch = new byte[200];

        internal CompressionBuffer()
        {
            output = new MemoryStream();
        }

        /// <summary>
        /// Reading Constants.magicText runs the Constants static field initializers first, so this
        /// UTF-8 encoding sees the loaded string rather than null.
        /// </summary>
        private static byte[] magicBytes = Encoding.UTF8.GetBytes(Constants.magicText);
        private static byte[] markerBytes = Encoding.UTF8.GetBytes(SecondaryResourceLoader.GetString(111450));
    }

    sealed class Constants
    {
        internal static string defaultText;
        internal static char delimiterChar;
        internal static string prefix;
        internal static char suffixChar;
        internal static char padChar;
        internal static string tag;
        internal static string key;
        internal static readonly string versionTag = SecondaryResourceLoader.GetString(111547);
        internal static string sectionName = SecondaryResourceLoader.GetString(111679);
        internal static string magicText = SecondaryResourceLoader.GetString(111744);
        internal static string footerText = SecondaryResourceLoader.GetString(111747);

        internal static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    /// <summary>
    /// Bitwise complement is the same as XOR with 0xFF, so one pass encodes and a second decodes:
    /// 0x0F becomes 0xF0 and back again. Because each byte is changed on its own, seeking needs no
    /// extra state.
    /// </summary>
    sealed class XorStream : Stream
    {
        private Stream inner;

        internal XorStream(Stream b)
        {
            inner = b;
        }

        public override bool CanRead
        {
            get { return inner.CanRead; }
        }

        public override bool CanSeek
        {
            get { return inner.CanSeek; }
        }

        public override bool CanWrite
        {
            get { return inner.CanWrite; }
        }

        public override void Flush()
        {
            inner.Flush();
        }

        public override long Length
        {
            get { return inner.Length; }
        }

        public override long Position
        {
            get { return inner.Position; }
            set { inner.Position = value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int b = inner.Read(buffer, offset, count);
            for (int c = 0; c < count; c++)
            {
                buffer[offset + c] = (byte)~buffer[offset + c];
            }
            return b;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return inner.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            inner.SetLength(value);
        }

        /// <summary>
        /// Inverts the caller's array in place before writing, so after the call the caller's
        /// buffer holds the inverted bytes.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            for (int b = 0; b < count; b++)
            {
                buffer[offset + b] = (byte)~buffer[offset + b];
            }
            inner.Write(buffer, offset, count);
        }
    }
}

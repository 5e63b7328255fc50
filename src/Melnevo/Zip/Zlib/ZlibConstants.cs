/*
 * Defines the zlib layer's settings and codes: how far a flush goes, which compression strategy to
 * apply, and whether a stream compresses or decompresses. A static class holds window sizes,
 * result codes and working-buffer sizes. The enums are plain ordinals whose zero member is the
 * default. The constants are public static int fields that are read at run time.
 */
using System.Runtime.InteropServices;

namespace Melnevo.Zip.Zlib
{
    /// <summary>
    /// Declaration order gives None 0, Partial 1, Sync 2, Full 3 and Finish 4, the same order as
    /// zlib's flush codes, so reordering changes the numbers.
    /// </summary>
    [ComVisible(false)]
    public enum FlushType
    {
        /// <summary>
        /// Zero, and therefore the value of an unset FlushType.
        /// </summary>
        None,
        Partial,
        Sync,
        Full,
        /// <summary>
        /// Finish is 4, the highest value. A member added after it would take 5.
        /// </summary>
        Finish
    };

    /// <summary>
    /// The compression strategy to be used when compressing data.
    /// </summary>
    [ComVisible(false)]
    public enum CompressionStrategy
    {
        /// <summary>
        /// The default strategy. It is used for normal data.
        /// </summary>
        Default = 0,
        /// <summary>
        /// The Filtered strategy is intended to be used most effectively with data produced by a
        /// filter or predictor. By this definition, filtered data consists mostly of small
        /// values with a somewhat random distribution. In this case, the compression algorithm
        /// is tuned to compress them better. The effect of Filtered is to force more Huffman
        /// coding and less string matching; it is a half-step between Default and HuffmanOnly.
        /// </summary>
        Filtered = 1,

        /// <summary>
        /// Using HuffmanOnly will force the compressor to do Huffman encoding only, with no
        /// string matching.
        /// </summary>
        HuffmanOnly = 2,
    }

    /// <summary>
    /// An enum to specify the direction of transcoding - whether to compress or decompress.
    /// </summary> 
    [ComVisible(false)]
    public enum CompressionMode
    {
        /// <summary>
        /// Used to specify that the stream should compress the data. 
        /// </summary> 
        Compress = 0,

        /// <summary>
        /// Used to specify that the stream should decompress the data. 
        /// </summary> 
        Decompress = 1
    }

    /// <summary>
    /// These are static fields, not const, so they cannot appear in case labels or attribute
    /// arguments. Field initializers run in textual order, so WindowBitsDefault gets 15 (a 2^15 =
    /// 32768-byte window) from WindowBitsMax only because it is declared after it. Moved above, it
    /// would read 0. The result codes skip -1 and -4.
    /// </summary>
    [ComVisible(false)]
    public static class ZlibConstants
    {
        /// <summary>
        /// The maximum number of window bits for the Deflate algorithm.
        /// </summary>
        public static int WindowBitsMax = 15; // 32K LZ77 window

        /// <summary>
        /// The default number of window bits for the Deflate algorithm.
        /// </summary>
        public static int WindowBitsDefault = WindowBitsMax;


        /// <summary>
        /// indicates everything is A-OK
        /// </summary>
        public static int Z_OK = 0;

        /// <summary>
        /// Indicates that the last operation reached the end of the stream.
        /// </summary>
        public static int Z_STREAM_END = 1;

        /// <summary>
        /// The operation ended in need of a dictionary.
        /// </summary>
        public static int Z_NEED_DICT = 2;

        /// <summary>
        /// There was an error with the stream - not enough data, not open and readable, etc.
        /// </summary>
        public static int Z_STREAM_ERROR = -2;

        /// <summary>
        /// There was an error with the data - not enough data, bad data, etc.
        /// </summary>
        public static int Z_DATA_ERROR = -3;

        /// <summary>
        /// There was an error with the working buffer.
        /// </summary>
        public static int Z_BUF_ERROR = -5;

        /// <summary>
        /// The size of the working buffer used in the ZlibCodec class.
        /// </summary>
        public static int WorkingBufferSizeDefault = 16384;

        /// <summary>
        /// The minimum size of the working buffer used in the ZlibCodec class.
        /// </summary>
        public static int WorkingBufferSizeMin = 1024;
    }
}

/*
 * Declares the shared values of the zip library. Its enums choose the encryption, the compression
 * method, what happens when an extracted file already exists, when Zip64 extensions are written,
 * which timestamp formats are stored, how errors are handled and where an entry's content comes
 * from. Internal enums build selection criteria and pick a file time. Delegates let the
 * application set a compression level per file and open, write or close entry streams by name.
 * Several enums rely on exact numbers: CompressionMethod uses the method codes stored in zip
 * headers (0, 8, 12), and each enum's zero member is what an unassigned field holds.
 * ComVisible(false) keeps every public type out of COM type libraries.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Melnevo.Zip
{
    /// <summary>
    /// An enum that provides the various encryption algorithms supported by this library.
    /// </summary>
    [ComVisible(false)]
    public enum EncryptionAlgorithm
    {
        /// <summary>
        /// Zero is the value of any EncryptionAlgorithm field that is never assigned, because a C#
        /// enum defaults to 0, so an unset entry means no encryption.
        /// </summary>
        None = 0,
        /// <summary>
        /// PKZip 2.0 encryption, weakest of the encryption algorithms supported by
        /// this package.
        /// </summary>
        PkzipWeak, // Must be None+1 == 1, leave it that way for ZipCrypto compatibility
        /// <summary>
        /// No explicit value, so numbering continues from PkzipWeak and this is 2. Inserting a
        /// member above it would shift it and every implicit value after it, and any number already
        /// persisted or compared would change.
        /// </summary>
        WinZipAes128,
        /// <summary>
        /// Implicitly 3, one past WinZipAes128, so the two AES members occupy the adjacent values 2
        /// and 3.
        /// </summary>
        WinZipAes256,
        /// <summary>
        /// Pinned to 4, which is also what implicit numbering would give after WinZipAes256 (3). A
        /// new algorithm added between them would also take 4 and two names would share one value,
        /// so additions need explicit numbers.
        /// </summary>
        Unsupported = 4
    }

    /// <summary>
    /// An enum that provides the various compression methods supported by this library.
    /// </summary>
    [ComVisible(false)]
    public enum CompressionMethod
    {
        /// <summary>
        /// The "None" method stores the data without compression.
        /// </summary>
        None = 0,

        /// <summary>
        /// DEFLATE is the standard compression algorithm used in zipfiles.  See
        /// http://en.wikipedia.org/wiki/Deflate for more information.
        /// </summary>
        Deflate = 8,

        /// <summary>
        /// BZip2 is an alternative compression method used in zipfiles.  Not all
        /// tools can extract zip files that use BZip2.
        /// </summary>
        BZip2 = 12
    }

    /// <summary>
    /// An enum that provides the various values for the 
    /// <see cref="Melnevo.Zip.ZipFile.ExtractExistingFile">ZipFile.ExtractExistingFile Property</see>.
    /// See the documentation on that property for more information.
    /// </summary>
    [ComVisible(false)]
    public enum ExtractExistingFileAction
    {
        /// <summary>
        /// Throw an exception when extracting an entry would overwrite an existing file. 
        /// The default setting.
        /// </summary>
        Throw = 0,

        /// <summary>
        /// When extracting an entry would overwrite an existing file, just overwrite the file.
        /// </summary>
        /// 
        /// <remarks>
        /// This means no exception is thrown, and the file is silently overwritten.
        /// </remarks>
        OverwriteSilently = 1,

        /// <summary>
        /// When extracting an entry would overwrite an existing file, don't overwrite the file.
        /// </summary>
        DoNotOverwrite = 2,
        /// <summary>
        /// When extracting an entry would overwrite an existing file, instead raise the ExtractProgress event 
        /// (<see cref="ZipFile.ExtractProgress">ZipFile.ExtractProgress</see>), and 
        /// then overwrite, skip, or cancel based on the settings made on the
        /// event argument.
        /// </summary>
        InvokeExtractProgressEvent = 3,
    }

    /// <summary>
    /// These values determine when a zip64 extension is emitted into the zip file. 
    /// </summary> 
    [ComVisible(false)]
    public enum Zip64Option
    {
        /// <summary>
        /// Default.  Same as Never.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Never attach a Zip64 header. If a Zip64 header is required to write the zip archive, this
        /// library will throw an exception at the time of Save(). 
        /// </summary>
        Never = 0,

        /// <summary>
        /// Emit a Zip64 header only when it is required.
        /// </summary> 
        AsNecessary = 1,

        /// <summary>
        /// Always emit a Zip64 header, even if it is not required.  This can be useful 
        /// when creating a zip archive that will be read only by recent zip tools.
        /// </summary> 
        Always = 2
    }

    /// <summary>
    /// These values determine whether an option applies, either overall or for a 
    /// given entry in the ZipFile.
    /// </summary> 
    [ComVisible(false)]
    public enum ZipOption
    {
        /// <summary>
        /// Default.  Same as Never.
        /// </summary>
        Default = 0,

        /// <summary>
        /// The option does not apply.
        /// </summary>
        Never = 0,

        /// <summary>
        /// Use the option only when necessary (for example, the Zip64 option).
        /// </summary>
        AsNecessary = 1,

        /// <summary>
        /// Apply the option where possible.
        /// </summary> 
        Always = 2
    }

    /// <summary>
    /// The formats in which entry times can be stored in a zip archive.
    /// The values can be combined.
    /// </summary>
    [ComVisible(false)]
    [Flags]
    public enum ZipEntryTimestamp
    {
        /// <summary>
        /// No timestamp format.
        /// </summary>
        None = 0,

        /// <summary>
        /// DOS-format file times.
        /// </summary>
        DOS = 0x01,

        /// <summary>
        /// Windows NTFS-formatted times.
        /// </summary>
        Windows = 0x02,

        /// <summary>
        /// Unix-formatted times.
        /// </summary>
        Unix = 0x04,

        /// <summary>
        /// Each member occupies its own bit, so formats combine with OR: DOS | Windows | InfoZip1
        /// is 0x01 + 0x02 + 0x08 = 0x0B, and (value &amp; InfoZip1) != 0 tests for this one without
        /// disturbing the others. None (0) has no bit and cannot be tested that way. A new format
        /// must take the next free bit, 0x10.
        /// </summary>
        InfoZip1 = 0x08
    }

    /// <summary>
    /// The logical conjunctions that can combine selection criteria.
    /// </summary>
    internal enum LogicalConjunction
    {
        /// <summary>
        /// No conjunction.
        /// </summary>
        NONE,

        /// <summary>
        /// A logical AND.
        /// </summary>
        AND,

        /// <summary>
        /// A logical OR.
        /// </summary>
        OR,

        /// <summary>
        /// A logical XOR.
        /// </summary>
        XOR
    };

    /// <summary>
    /// Describes the types of comparisons that produce a selection criteria match.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This enumeration describes the type of comparison to be performed by a <see
    /// cref="SelectionCriterion"/>. These comparisons apply to file attributes
    /// such as atime, ctime, mtime, and name.
    /// </para>
    ///
    /// <para>
    /// In the context of a <c>SelectionCriterion</c>, the semantics of the
    /// various <c>ComparisonOperator</c> values is straightforward:
    /// </para>
    /// 
    /// <list type="table">
    /// <listheader>
    /// <term>Value</term>
    /// <description>Semantics</description>
    /// </listheader>
    ///
    /// <item>
    /// <term><c>GreaterThanOrEqualTo</c></term>
    /// <description> Evaluates to <c>true</c>
    /// if the leftmost operand is greater than or equal to the rightmost
    /// operand. For example, <c>size &gt;= 1000</c>.</description> </item> 
    ///
    /// <item> <term><c>GreaterThan</c></term>
    /// <description> Evaluates to <c>true</c> if the leftmost  operand is
    /// greater than the rightmost operand. For  example, <c>size &gt;
    /// 1000</c>.</description> </item>
    /// 
    /// <item>  <term><c>LesserThanOrEqualTo</c></term> <description> Evaluates
    /// to <c>true</c> if the leftmost operand is less than or equal to the
    /// rightmost operand. For example, <c>name &lt;= &quot;M&quot;</c>.
    /// </description> </item>
    /// 
    /// <item>
    /// <term><c>LesserThan</c></term>
    /// <description> Evaluates to <c>true</c> if the leftmost operand is
    /// less than the rightmost operand. For example, <c>size &lt;
    /// 500000</c>.</description> 
    /// </item>
    /// 
    /// <item> <term><c>EqualTo</c></term>
    /// <description> Evaluates to <c>true</c> if the leftmost operand is equal to the
    /// rightmost operand, using a case-sensitive comparison. For example,
    /// <c>name = &quot;Elvis.mp3&quot;</c>.
    /// </description>
    /// </item>
    ///
    /// <item> <term><c>NotEqualTo</c></term> <description> Evaluates to
    /// <c>true</c> if the leftmost operand is not equal to the rightmost operand,
    /// using a case-sensitive comparison. For example, <c>attributes !=
    /// &quot;H&quot;</c>.
    /// </description>
    /// </item>
    /// </list>
    /// </remarks>
    internal enum ComparisonOperator
    {
        /// <summary>
        /// Used in a <see cref="SizeCriterion"/>, <see
        /// cref="TimeCriterion"/> or <see cref="NameCriterion"/>, this
        /// comparison operator tests that the left operand is greater than the
        /// right.
        /// </summary>
        [Description(">")]
        GreaterThan = 0,

        /// <summary>
        /// Used in a <see cref="SizeCriterion"/>, <see cref="TimeCriterion"/>
        /// or <see cref="NameCriterion"/>, this comparison operator tests that
        /// the left operand is greater than or equal to the right.
        /// </summary>
        [Description(">=")]
        GreaterThanOrEqualTo,

        /// <summary>
        /// Used in a <see cref="SizeCriterion"/>, <see cref="TimeCriterion"/>,
        /// or <see cref="NameCriterion"/>, this comparison operator tests that
        /// the left operand is less than the right.
        /// </summary>
        [Description("<")]
        LesserThan,

        /// <summary>
        /// Used in a <see cref="SizeCriterion"/>, <see cref="TimeCriterion"/> or <see
        /// cref="NameCriterion"/>, this comparison operator tests that the left operand is less
        /// than or equal to the right.
        /// </summary>
        [Description("<=")]
        LesserThanOrEqualTo,

        /// <summary>
        /// Used in a <see cref="SizeCriterion"/>, <see cref="TimeCriterion"/>,
        /// <see cref="TypeCriterion"/>, or <see cref="NameCriterion"/>, this
        /// comparison operator tests that the left operand is equal to the
        /// right.
        /// </summary>
        [Description("=")]
        EqualTo,

        /// <summary>
        /// Used in a <see cref="SizeCriterion"/>, <see cref="TimeCriterion"/>,
        /// <see cref="TypeCriterion"/>, or <see cref="NameCriterion"/>, this
        /// comparison operator tests that the left operand is not equal to the
        /// right.
        /// </summary>
        [Description("!=")]
        NotEqualTo
    };

    /// <summary>
    /// An enum providing the actions that can be taken when an error occurs during 
    /// <c>ZipFile.AddDirectory()</c>, <c>ZipFile.Extract()</c>, or 
    /// <c>ZipFile.ReadZip()</c>.
    /// </summary>
    [ComVisible(false)]
    public enum ZipErrorAction
    {
        /// <summary>
        /// Throw an exception when an error occurs during zip operations.
        /// This is the default behavior.
        /// </summary>
        Throw, // must be first (zero)

        /// <summary>
        /// When an error occurs during zip operations, "skip over" the item that
        /// generated the error and continue the operation.
        /// </summary>
        Skip,

        /// <summary>
        /// When an error occurs during zip operations, retry the operation that
        /// generated the error.
        /// </summary>
        Retry,

        /// <summary>
        /// When an error occurs, raise the <c>ZipFile.ZipError</c> event, so that
        /// the receiver of the event can decide how to proceed.
        /// </summary>
        InvokeErrorEvent
    }

    /// <summary>
    /// An enum that indicates the source for a zip entry.
    /// </summary>
    [ComVisible(false)]
    public enum ZipEntrySource
    {
        /// <summary>
        /// No source was assigned. 
        /// </summary>
        None,

        /// <summary>
        /// Entry is read in from a file.
        /// </summary> 
        FileSystem,

        /// <summary>
        /// The entry's content is provided by a stream, supplied via the ZipEntry::InputStream
        /// property.
        /// </summary> 
        Stream,

        /// <summary>
        /// The ZipEntry was read in from a zip archive.
        /// </summary> 
        ZipFile,

        /// <summary>
        /// The entry's content is generated by a delegate.
        /// </summary> 
        WriteDelegate,

        /// <summary>
        /// The entry's content is provided by a JIT Stream delegate.
        /// </summary> 
        JitStream,

        /// <summary>
        /// The entry's content is written through a ZipOutputStream.
        /// </summary> 
        ZipOutputStream
    }

    /// <summary>
    /// A delegate that permits the application to specify a compression level, on a file-by-file basis.
    /// </summary>
    [ComVisible(false)]
    public delegate Ionic.Zlib.CompressionLevel SetCompressionCallback(string localFileName, string fileNameInArchive);

    /// <summary>
    /// Receives an entry name and a stream and returns nothing. It has the same parameter list as
    /// WriteDelegate, but the two are separate delegate types. An instance of one cannot be
    /// assigned to the other without wrapping, although the same method group converts to either.
    /// </summary>
    [ComVisible(false)]
    public delegate void CloseDelegate(string entryName, Stream stream);

    /// <summary>
    /// Maps an entry name to a Stream for that entry, so here the delegate produces the stream.
    /// CloseDelegate takes the same name plus a stream, so a matched pair of methods can hand out a
    /// stream for a name and later receive it back.
    /// </summary>
    [ComVisible(false)]
    public delegate System.IO.Stream OpenDelegate(string entryName);

    /// <summary>
    /// Shares its name with the ZipEntrySource.WriteDelegate member. Enum members are always
    /// reached through the enum name, so the bare identifier WriteDelegate always means this
    /// delegate type. The Stream is passed in to the delegate, the opposite direction from
    /// OpenDelegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void WriteDelegate(string entryName, Stream stream);

    /// <summary>
    /// Internal selector among three file times. It has no explicit values, so the numbers come
    /// from declaration order. ComparisonOperator's remarks name the same three as attributes that
    /// criteria compare.
    /// </summary>
    internal enum WhichTime
    {
        /// <summary>
        /// Implicitly 0, so an unassigned WhichTime field holds atime.
        /// </summary>
        atime,
        /// <summary>
        /// Implicitly 1. Reordering these members changes every numeric value they carry.
        /// </summary>
        mtime,
        /// <summary>
        /// Implicitly 2. The trailing comma is legal C# and lets a member be appended without
        /// editing this line.
        /// </summary>
        ctime,
    }

    /// <summary>
    /// Two kinds of self-extractor, numbered by order and not marked [Flags], so a value names
    /// exactly one kind.
    /// </summary>
    [ComVisible(false)]
    public enum SelfExtractorFlavor
    {
        /// <summary>
        /// Implicitly 0 and therefore the value an unassigned SelfExtractorFlavor holds.
        /// </summary>
        ConsoleApplication,
        /// <summary>
        /// Implicitly 1, the only other defined value.
        /// </summary>
        WinFormsApplication,
    }
}

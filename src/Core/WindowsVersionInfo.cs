/*
 * Reports the Windows version, edition, service pack and bit level as display strings. It combines
 * Environment.OSVersion, the native GetVersionEx, GetProductInfo, GetNativeSystemInfo and
 * GetSystemMetrics calls, and values read from the registry. Each public method fills its own
 * OsVersionInfoEx or NativeSystemInfo, so no state is shared and the methods may be called in any
 * order. Every label returned and every constant compared comes from ResourceLoader.exr or
 * SecondaryResourceLoader.eyc. A method that cannot classify the system falls back to the shared
 * eyc(12205) string. GetOsFullBuildVersion builds a Version from the separate major, minor, build
 * and revision readers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Core
{
    // ReSharper disable InconsistentNaming
    // ReSharper disable UnusedMember.Global
    [ComVisible(false)]
    internal static partial class WindowsVersionInfo
    {

        /// <summary>
        /// Delegate shape for a native function that takes a process handle and reports a bool
        /// through an out parameter, so a pointer obtained with GetProcAddress can be called as a
        /// managed delegate.
        /// </summary>
        private delegate bool IsWow64ProcessHandler([In]IntPtr handle, out bool isWow64Process);

        /// <summary>
        /// Original <see href="https://social.technet.microsoft.com/forums/scriptcenter/en-US/f0499b7e-adaa-4ae8-8d56-8b9d544c3deb/get-detailed-information-about-windows-version?forum=winserverpowershell">Post</see>.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Bool)]
        [DllImport("Kernel32.dll", CallingConvention = CallingConvention.Winapi)]
        internal static extern bool GetProductInfo(int dwOSMajorVersion, int dwOSMinorVersion, int dwSpMajorVersion, int dwSpMinorVersion, out int pdwReturnedProductType);

        /// <summary>
        /// <see cref="OsVersionInfoEx"/> is the representation of <c>OSVERSIONINFOEX</c>, that is an extended version of <c>OSVERSIONINFO</c> structure defined in the Windows API.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:Elements must appear in the correct order", Justification = "Reviewed.")]
        [StructLayout(LayoutKind.Sequential)]
        private struct OsVersionInfoEx
        {
            /// <summary>
            /// Must hold Marshal.SizeOf(OsVersionInfoEx) before GetVersionEx is called, because the
            /// API reads it to learn which structure layout it is filling; every caller in this
            /// class sets it in the object initializer.
            /// </summary>
            public int StructSize;

            /// <summary>
            /// Sequential layout maps these fields to the native structure by position, so their
            /// order and types must not change; the private readonly fields are written only by the
            /// marshaller when GetVersionEx returns.
            /// </summary>
            private readonly int dwMajorVersion;

            private readonly int dwMinorVersion;

            private readonly int dwBuildNumber;

            private readonly int dwPlatformId;

            /// <summary>
            /// The marshaller copies a fixed inline buffer of 128 characters into this string; a
            /// shorter service pack name ends at its terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public readonly string ServicePackName;

            /// <summary>
            /// The service pack numbers are shorts here, and GetProductName widens them to int when
            /// it passes them to GetProductInfo.
            /// </summary>
            public readonly short ServicePackMajor;

            public readonly short ServicePackMinor;

            /// <summary>
            /// Bit flags that GetProductName tests with masks from ResourceLoader.exr; the short is
            /// promoted to int before each AND.
            /// </summary>
            public readonly short SuiteMask;

            /// <summary>
            /// Single byte that GetProductName and GetOsName compare against ResourceLoader.exr
            /// constants to tell product kinds apart.
            /// </summary>
            public readonly byte ProductType;

            private readonly byte wReserved;
        }

        /// <summary>
        /// <see cref="NativeSystemInfo"/> is used in <see cref="GetSystemInfo"/> and <see cref="GetNativeSystemInfo"/>.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [ComVisible(false)]
        public struct NativeSystemInfo
        {
            /// <summary>
            /// The 4-byte union comes first, matching the native structure, so
            /// GetSystemArchitecture can read the architecture from its low 16 bits.
            /// </summary>
            internal ProcessorInfoUnion ProcessorInfo;

            public uint PageSize;

            /// <summary>
            /// The IntPtr fields are 4 bytes in a 32-bit process and 8 in a 64-bit one, so the
            /// struct size follows the process bitness the same way the native structure does.
            /// </summary>
            public IntPtr MinimumApplicationAddress;

            public IntPtr MaximumApplicationAddress;

            public IntPtr ActiveProcessorMask;

            public uint NumberOfProcessors;

            public uint ProcessorType;

            public uint AllocationGranularity;

            public ushort ProcessorLevel;

            public ushort ProcessorRevision;
        }

        /// <summary>
        /// <see cref="ProcessorInfoUnion"/>.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        [ComVisible(false)]
        public struct ProcessorInfoUnion
        {
            /// <summary>
            /// FullValue overlays both fields below; on little-endian x86, a FullValue of
            /// 0x00010005 reads as ProcessorArchitecture 5 and Reserved 1.
            /// </summary>
            [FieldOffset(0)]
            internal uint FullValue;

            /// <summary>
            /// Shares offset 0 with FullValue, so it holds the low two bytes of that value.
            /// </summary>
            [FieldOffset(0)]
            internal ushort ProcessorArchitecture;

            /// <summary>
            /// Offset 2 covers the high two bytes of FullValue.
            /// </summary>
            [FieldOffset(2)]
            internal ushort Reserved;
        }

        /// <summary>
        /// Returns false when the call fails, and every caller then returns early without reading
        /// the structure's fields.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool GetVersionEx(ref OsVersionInfoEx osVersionInfo);

        /// <summary>
        /// GetProductName treats any nonzero result as the metric being present.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// GetSystemInfo fills the same structure as GetNativeSystemInfo, but as seen by the
        /// calling process; under WOW64 the two can report different architectures.
        /// </summary>
        [DllImport("kernel32.dll")]
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")]
        public static extern void GetSystemInfo([MarshalAs(UnmanagedType.Struct)] ref NativeSystemInfo sysInfo);

        /// <summary>
        /// Reports the machine's native architecture even when a 32-bit process runs on 64-bit
        /// Windows, which is why GetSystemArchitecture uses this call.
        /// </summary>
        [DllImport("kernel32.dll")]
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")]
        public static extern void GetNativeSystemInfo([MarshalAs(UnmanagedType.Struct)] ref NativeSystemInfo sysInfo);

        /// <summary>
        /// With SetLastError, the Win32 error code of a failed call stays readable through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1312:VariableNamesMustBeCamelCase", Justification = "Reviewed.")]
        public static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// Returns IntPtr.Zero when the named export is not found in the module.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1312:VariableNamesMustBeCamelCase", Justification = "Reviewed.")]
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1407:ArithmeticExpressionsMustDeclarePrecedence", Justification = "Reviewed.")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        /// <summary>
        /// Tells whether the process runs under WOW64, through IsWow64Process when kernel32 exports it.
        /// </summary>
        private static bool IsWow64()
        {
            IntPtr proc = GetProcAddress(LoadLibrary("kernel32"), "IsWow64Process");
            if (proc == IntPtr.Zero)
            {
                return false;
            }

            var handler = (IsWow64ProcessHandler)Marshal.GetDelegateForFunctionPointer(proc, typeof(IsWow64ProcessHandler));
            return handler(System.Diagnostics.Process.GetCurrentProcess().Handle, out bool isWow64) && isWow64;
        }

        /// <summary>
        /// Tells whether the process runs with 32-bit pointers.
        /// </summary>
        private static bool Is32Bit()
        {
            return IntPtr.Size == 4;
        }

        /// <summary>
        /// Determinates the Bit Level of the running process.
        /// </summary>
        /// <returns>The bit level description.</returns>
        public static string GetBitLevel()
        {
            // IntPtr.Size is scaled by a loaded constant, and the product
            // is then matched against two further constants.
            int bits = IntPtr.Size * ResourceLoader.exr(3272);

            // The three possible results here reuse eyc(12174), eyc(12167) and eyc(12181), the
            // same strings that GetBitSystem and GetSystemArchitecture return, so the answers of
            // all three methods can be compared directly.
            if (bits == ResourceLoader.exr(3276))
            {
                return SecondaryResourceLoader.eyc(12174);
            }

            if (bits == ResourceLoader.exr(3280))
            {
                return SecondaryResourceLoader.eyc(12167);
            }

            // Any product that matches neither constant falls through to this label.
            return SecondaryResourceLoader.eyc(12181);
        }

        /// <summary>
        /// Determinates the Bit Level of the operating system.
        /// </summary>
        /// <returns>The bit level description.</returns>
        public static string GetBitSystem()
        {
            // Same computation as GetBitLevel, but the first match is resolved further by IsWow64.
            int bits = IntPtr.Size * ResourceLoader.exr(3284);

            if (bits == ResourceLoader.exr(3288))
            {
                // When the first constant matches, IsWow64 picks between the two labels, so a
                // process whose own value matches can still report the other label for the
                // operating system.
                return IsWow64() ? SecondaryResourceLoader.eyc(12167) : SecondaryResourceLoader.eyc(12174);
            }

            if (bits == ResourceLoader.exr(3292))
            {
                return SecondaryResourceLoader.eyc(12167);
            }

            return SecondaryResourceLoader.eyc(12181);
        }

        /// <summary>
        /// Determinates the system architecture of the operating system.
        /// </summary>
        /// <returns>Processor Architecture.</returns>
        public static string GetSystemArchitecture()
        {
            try
            {
                // A freshly zeroed structure is passed in; GetNativeSystemInfo overwrites every
                // field and returns nothing to check.
                var systemInfo = new NativeSystemInfo();

                GetNativeSystemInfo(ref systemInfo);

                // Only the low 16 bits of the union are read, the part that ProcessorInfoUnion
                // maps to ProcessorArchitecture.
                ushort architecture = systemInfo.ProcessorInfo.ProcessorArchitecture;

                // An architecture of zero is tested directly rather than through a loaded
                // constant, and it maps to the same label as one of GetBitLevel's results.
                if (architecture == 0)
                {
                    return SecondaryResourceLoader.eyc(12174);
                }

                if (architecture == ResourceLoader.exr(3296))
                {
                    return SecondaryResourceLoader.eyc(12196);
                }

                if (architecture == ResourceLoader.exr(3300))
                {
                    return SecondaryResourceLoader.eyc(12167);
                }

                // Architectures that match none of the tested values get the same fallback label
                // that GetBitLevel uses.
                return SecondaryResourceLoader.eyc(12181);
            }
            catch
            {
                // Any exception, including one from the native call or its marshalling, turns into
                // an empty string, so callers must treat empty as "could not determine".
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the product description of the operating system.
        /// </summary>
        /// <returns>
        /// The operating system product.
        /// Returns 'Unknown' if the operating system is not recognized or an error occurs.
        /// </returns>
        [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "Private class.")]
        public static string GetProductName()
        {
            // Get the os version
            var osVersionInfo = new OsVersionInfoEx { StructSize = Marshal.SizeOf(typeof(OsVersionInfoEx)) };

            // Without a successful GetVersionEx call, ProductType and SuiteMask would still be
            // zero, so the method returns the fallback string instead.
            if (!GetVersionEx(ref osVersionInfo))
            {
                return SecondaryResourceLoader.eyc(12205);
            }

            // This variable holds the major version from Environment.OSVersion, not a product
            // type; the branches below first select on it and then on ProductType.
            int productType = Environment.OSVersion.Version.Major;
            int iMinor = Environment.OSVersion.Version.Minor;

            // ProductType and SuiteMask come from GetVersionEx, while the major and minor numbers
            // come from Environment.OSVersion, so the two sources are combined.
            byte wType = osVersionInfo.ProductType;
            short wSuite = osVersionInfo.SuiteMask;

            // First major-version branch: ProductType selects the label, and one suite bit splits
            // the second product kind into two labels.
            if (productType == ResourceLoader.exr(3304))
            {
                if (wType == ResourceLoader.exr(3308))
                {
                    return SecondaryResourceLoader.eyc(12220);
                }

                if (wType == ResourceLoader.exr(3312))
                {
                    // The AND yields zero when the tested suite flag is clear; for example, with a
                    // mask of 0x0002 and a SuiteMask of 0x0100 the result is zero and the first
                    // label is returned.
                    if ((wSuite & ResourceLoader.exr(3316)) == 0)
                    {
                        return SecondaryResourceLoader.eyc(12243);
                    }

                    return SecondaryResourceLoader.eyc(12274);
                }

                return SecondaryResourceLoader.eyc(12205);
            }

            // Second major-version branch: two product kinds are told apart by suite bits, by a
            // system metric and, for the second kind, by the minor version.
            if (productType == ResourceLoader.exr(3320))
            {
                if (wType == ResourceLoader.exr(3324))
                {
                    if ((wSuite & ResourceLoader.exr(3332)) != 0)
                    {
                        return SecondaryResourceLoader.eyc(12309);
                    }

                    // Checked only after the suite test fails, so a set suite bit takes precedence
                    // over the metric.
                    if (GetSystemMetrics(ResourceLoader.exr(3336)) != 0)
                    {
                        return SecondaryResourceLoader.eyc(12318);
                    }

                    return SecondaryResourceLoader.eyc(12347);
                }

                if (wType == ResourceLoader.exr(3328))
                {
                    // On minor version zero, two suite tests are made in order; the first flag
                    // that is set wins, and only when both tests fail is the last label returned.
                    if (iMinor == 0)
                    {
                        if ((wSuite & ResourceLoader.exr(3340)) != 0)
                        {
                            return SecondaryResourceLoader.eyc(12372);
                        }

                        if ((wSuite & ResourceLoader.exr(3344)) == 0)
                        {
                            return SecondaryResourceLoader.eyc(12407);
                        }

                        return SecondaryResourceLoader.eyc(12420);
                    }

                    // For other minor versions, three suite flags are tested in a fixed order, so
                    // a SuiteMask with several bits set returns the label of the first match.
                    if ((wSuite & ResourceLoader.exr(3348)) != 0)
                    {
                        return SecondaryResourceLoader.eyc(12451);
                    }

                    if ((wSuite & ResourceLoader.exr(3352)) != 0)
                    {
                        return SecondaryResourceLoader.eyc(12472);
                    }

                    if ((wSuite & ResourceLoader.exr(3356)) == 0)
                    {
                        return SecondaryResourceLoader.eyc(12493);
                    }

                    return SecondaryResourceLoader.eyc(12510);
                }

                return SecondaryResourceLoader.eyc(12205);
            }

            // Only one more major version goes on to GetProductInfo; every other value ends here
            // with the fallback.
            if (productType != ResourceLoader.exr(3360))
            {
                return SecondaryResourceLoader.eyc(12205);
            }

            int productInfo;
            // The service pack shorts are widened to int for the call; if the call fails, the
            // edition number is not read.
            if (!GetProductInfo(productType, iMinor, osVersionInfo.ServicePackMajor, osVersionInfo.ServicePackMinor, out productInfo))
            {
                return SecondaryResourceLoader.eyc(12205);
            }

            // Maps the numeric edition reported by GetProductInfo to a label; any number not
            // listed falls to the default fallback.
            switch (productInfo)
            {
                case 6:
                    return SecondaryResourceLoader.eyc(12533);
                case 16:
                    return SecondaryResourceLoader.eyc(12550);
                case 18:
                    return SecondaryResourceLoader.eyc(12571);
                case 64:
                    return SecondaryResourceLoader.eyc(12594);
                case 8:
                    // Returns the same string as one of the suite-bit branches above, so an
                    // edition reached through either path gets an identical label; cases 4, 10, 48
                    // and 7 reuse earlier strings in the same way.
                    return SecondaryResourceLoader.eyc(12372);
                case 12:
                    return SecondaryResourceLoader.eyc(12649);
                case 37:
                    return SecondaryResourceLoader.eyc(12724);
                case 39:
                    return SecondaryResourceLoader.eyc(12791);
                case 65:
                    return SecondaryResourceLoader.eyc(12898);
                case 4:
                    return SecondaryResourceLoader.eyc(12472);
                case 27:
                    return SecondaryResourceLoader.eyc(12915);
                case 70:
                    return SecondaryResourceLoader.eyc(12940);
                case 10:
                    return SecondaryResourceLoader.eyc(12274);
                case 14:
                    return SecondaryResourceLoader.eyc(12965);
                case 41:
                    return SecondaryResourceLoader.eyc(13040);
                case 15:
                    return SecondaryResourceLoader.eyc(13147);
                case 38:
                    return SecondaryResourceLoader.eyc(13234);
                case 59:
                    return SecondaryResourceLoader.eyc(13301);
                case 60:
                    return SecondaryResourceLoader.eyc(13362);
                case 61:
                    return SecondaryResourceLoader.eyc(13423);
                case 62:
                    return SecondaryResourceLoader.eyc(13490);
                case 2:
                    return SecondaryResourceLoader.eyc(13557);
                case 5:
                    return SecondaryResourceLoader.eyc(13578);
                case 67:
                    return SecondaryResourceLoader.eyc(13603);
                case 3:
                    return SecondaryResourceLoader.eyc(13628);
                case 26:
                    return SecondaryResourceLoader.eyc(13653);
                case 68:
                    return SecondaryResourceLoader.eyc(13682);
                case 34:
                    return SecondaryResourceLoader.eyc(13711);
                case 42:
                    return SecondaryResourceLoader.eyc(13750);
                case 30:
                    return SecondaryResourceLoader.eyc(13799);
                case 32:
                    return SecondaryResourceLoader.eyc(13888);
                case 31:
                    return SecondaryResourceLoader.eyc(13975);
                case 48:
                    return SecondaryResourceLoader.eyc(12347);
                case 49:
                    return SecondaryResourceLoader.eyc(14060);
                case 69:
                    return SecondaryResourceLoader.eyc(14089);
                case 50:
                    return SecondaryResourceLoader.eyc(14118);
                case 54:
                    return SecondaryResourceLoader.eyc(14155);
                case 51:
                    return SecondaryResourceLoader.eyc(14198);
                case 55:
                    return SecondaryResourceLoader.eyc(14245);
                case 24:
                    return SecondaryResourceLoader.eyc(14298);
                case 35:
                    return SecondaryResourceLoader.eyc(14367);
                case 33:
                    return SecondaryResourceLoader.eyc(14468);
                case 9:
                    return SecondaryResourceLoader.eyc(14503);
                case 25:
                    return SecondaryResourceLoader.eyc(14562);
                case 63:
                    return SecondaryResourceLoader.eyc(14637);
                case 56:
                    return SecondaryResourceLoader.eyc(14752);
                case 57:
                    return SecondaryResourceLoader.eyc(14801);
                case 7:
                    return SecondaryResourceLoader.eyc(12243);
                case 13:
                    return SecondaryResourceLoader.eyc(14890);
                case 52:
                    return SecondaryResourceLoader.eyc(14961);
                case 53:
                    return SecondaryResourceLoader.eyc(15012);
                case 40:
                    return SecondaryResourceLoader.eyc(15103);
                case 36:
                    return SecondaryResourceLoader.eyc(15206);
                case 11:
                    return SecondaryResourceLoader.eyc(15269);
                case 47:
                    return SecondaryResourceLoader.eyc(15284);
                case 66:
                    return SecondaryResourceLoader.eyc(15303);
                case 23:
                    return SecondaryResourceLoader.eyc(15322);
                case 46:
                    return SecondaryResourceLoader.eyc(15373);
                case 20:
                    return SecondaryResourceLoader.eyc(15464);
                case 43:
                    return SecondaryResourceLoader.eyc(15509);
                case 21:
                    return SecondaryResourceLoader.eyc(15594);
                case 44:
                    return SecondaryResourceLoader.eyc(15641);
                case 22:
                    return SecondaryResourceLoader.eyc(15728);
                case 45:
                    return SecondaryResourceLoader.eyc(15777);
                case 0:
                    return SecondaryResourceLoader.eyc(15866);
                case 1:
                    return SecondaryResourceLoader.eyc(15897);
                case 28:
                    return SecondaryResourceLoader.eyc(15914);
                case 71:
                    return SecondaryResourceLoader.eyc(15935);
                case 17:
                    return SecondaryResourceLoader.eyc(15956);
                case 29:
                    return SecondaryResourceLoader.eyc(15977);
                // Unlisted edition numbers share the fallback used by every other unrecognised
                // branch.
                default:
                    return SecondaryResourceLoader.eyc(12205);
            }
        }

        /// <summary>
        /// Returns the description of the operating system.
        /// </summary>
        /// <returns>The operating system description.
        /// Returns 'Unknown' if the operating system is not recognized or an error occurs.</returns>
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1121:UseBuiltInTypeAlias", Justification = "Clear.")]
        [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "Private class.")]
        public static string GetOsName()
        {
            // The platform and the starting major and minor numbers come from
            // Environment.OSVersion, while ProductType and ServicePackName come from GetVersionEx.
            OperatingSystem osInfo = Environment.OSVersion;

            // Get the os version
            var osVersionInfo = new OsVersionInfoEx { StructSize = Marshal.SizeOf(typeof(OsVersionInfoEx)) };

            // Both sources are needed further down, so a failed native call ends the method with
            // the fallback.
            if (!GetVersionEx(ref osVersionInfo))
            {
                return SecondaryResourceLoader.eyc(12205);
            }

            int imajor = osInfo.Version.Major;
            int iminor = osInfo.Version.Minor;

            // Only when Environment.OSVersion reports this one major/minor pair are the numbers
            // replaced, first from the registry and then possibly by Is32Bit.
            if (imajor == ResourceLoader.exr(3364) && iminor == ResourceLoader.exr(3368))
            {
                // Registry.GetValue returns null when the key is missing and string.Empty when the
                // value is missing, and Convert.ToString turns both into an empty string, which
                // the check below skips.
                string parsedVersion = Convert.ToString(Registry.GetValue(SecondaryResourceLoader.eyc(16038), SecondaryResourceLoader.eyc(16165), string.Empty));

                if (!string.IsNullOrWhiteSpace(parsedVersion))
                {
                    // A one-element separator array is built, and Split cuts the registry text at
                    // that character.
                    char[] separators = new char[ResourceLoader.exr(3372)];
                    separators[ResourceLoader.exr(3376)] = (char)ResourceLoader.exr(3380);
                    string[] parts = parsedVersion.Split(separators);
                    // Both parts are parsed with int.Parse, so a non-numeric part throws
                    // FormatException and a missing part throws IndexOutOfRangeException, and
                    // either exception leaves the method.
                    imajor = int.Parse(parts[ResourceLoader.exr(3384)]);
                    iminor = int.Parse(parts[ResourceLoader.exr(3388)]);
                }

                // Runs after the registry step, so when Is32Bit is true its fixed constants
                // replace whatever the registry supplied.
                if (Is32Bit())
                {
                    imajor = ResourceLoader.exr(3392);
                    iminor = ResourceLoader.exr(3396);
                }
            }

            // Win32S and WinCE return fixed labels; Win32Windows and Win32NT are analysed further;
            // the non-Windows platforms return the fallback; any other value throws.
            switch (osInfo.Platform)
            {
                case PlatformID.Win32S:
                    return SecondaryResourceLoader.eyc(16194);
                case PlatformID.WinCE:
                    return SecondaryResourceLoader.eyc(16217);
                case PlatformID.Win32Windows:
                    // Win32Windows is recognised for one major version only; the minor version and
                    // the service pack name then choose among three products.
                    if (imajor != ResourceLoader.exr(3400))
                    {
                        return SecondaryResourceLoader.eyc(12205);
                    }

                    string servicePackName = osVersionInfo.ServicePackName;

                    // On minor version zero, a service pack name equal to either of two strings
                    // selects the first label, and any other name selects the second.
                    if (iminor == 0)
                    {
                        if (servicePackName == SecondaryResourceLoader.eyc(16238) ||
                            servicePackName == SecondaryResourceLoader.eyc(16241))
                        {
                            return SecondaryResourceLoader.eyc(16244);
                        }

                        return SecondaryResourceLoader.eyc(16275);
                    }

                    // For this minor version, the service pack name is compared for inequality, so
                    // only an exact match of the string yields the second label.
                    if (iminor == ResourceLoader.exr(3404))
                    {
                        if (servicePackName != SecondaryResourceLoader.eyc(16296))
                        {
                            return SecondaryResourceLoader.eyc(16299);
                        }

                        return SecondaryResourceLoader.eyc(16320);
                    }

                    if (iminor == ResourceLoader.exr(3408))
                    {
                        return SecondaryResourceLoader.eyc(16371);
                    }

                    return SecondaryResourceLoader.eyc(12205);
                // The switch below works on an offset from a base major version, so case 7 means
                // imajor equals exr(3412) plus 7.
                case PlatformID.Win32NT:
                    byte osVersionInfoWProductType = osVersionInfo.ProductType;

                    switch (imajor - ResourceLoader.exr(3412))
                    {
                        case 0:
                            return SecondaryResourceLoader.eyc(16392);
                        case 1:
                            if (osVersionInfoWProductType == ResourceLoader.exr(3416))
                            {
                                return SecondaryResourceLoader.eyc(16423);
                            }

                            if (osVersionInfoWProductType == ResourceLoader.exr(3420))
                            {
                                return SecondaryResourceLoader.eyc(16452);
                            }

                            // Unknown product types are reported as the prefix followed by the
                            // major version and the product type, run together with no separator;
                            // for example, major 5 and type 3 give the prefix followed by "53".
                            return string.Concat(SecondaryResourceLoader.eyc(16495), imajor, osVersionInfoWProductType);
                        case 2:
                            switch (iminor)
                            {
                                case 0:
                                    return SecondaryResourceLoader.eyc(16542);
                                case 1:
                                    return SecondaryResourceLoader.eyc(16567);
                                case 2:
                                    return SecondaryResourceLoader.eyc(16588);
                                default:
                                    // Here the minor version replaces the product type in the
                                    // concatenated text, so major 5 and minor 9 give the prefix
                                    // followed by "59".
                                    return string.Concat(SecondaryResourceLoader.eyc(16495), imajor, iminor);
                            }

                        case 3:
                            switch (iminor)
                            {
                                case 0:
                                    if (osVersionInfoWProductType == ResourceLoader.exr(3424))
                                    {
                                        return SecondaryResourceLoader.eyc(16627);
                                    }

                                    if (osVersionInfoWProductType == ResourceLoader.exr(3428))
                                    {
                                        return SecondaryResourceLoader.eyc(16654);
                                    }

                                    // This fallback uses a different prefix and appends major,
                                    // minor and product type in that order; major 6, minor 4 and
                                    // type 1 give the prefix followed by "641".
                                    return string.Concat(SecondaryResourceLoader.eyc(16693), imajor, iminor, osVersionInfoWProductType);
                                case 1:
                                    if (osVersionInfoWProductType == ResourceLoader.exr(3432))
                                    {
                                        return SecondaryResourceLoader.eyc(16748);
                                    }

                                    if (osVersionInfoWProductType == ResourceLoader.exr(3436))
                                    {
                                        return SecondaryResourceLoader.eyc(16767);
                                    }

                                    return string.Concat(SecondaryResourceLoader.eyc(16693), imajor, iminor, osVersionInfoWProductType);
                                case 2:
                                    if (osVersionInfoWProductType == ResourceLoader.exr(3440))
                                    {
                                        return SecondaryResourceLoader.eyc(16812);
                                    }

                                    if (osVersionInfoWProductType == ResourceLoader.exr(3444))
                                    {
                                        return SecondaryResourceLoader.eyc(16831);
                                    }

                                    return string.Concat(SecondaryResourceLoader.eyc(16693), imajor, iminor, osVersionInfoWProductType);
                                case 3:
                                    if (osVersionInfoWProductType == ResourceLoader.exr(3448))
                                    {
                                        return SecondaryResourceLoader.eyc(16870);
                                    }

                                    if (osVersionInfoWProductType == ResourceLoader.exr(3452))
                                    {
                                        return SecondaryResourceLoader.eyc(16893);
                                    }

                                    return string.Concat(SecondaryResourceLoader.eyc(16693), imajor, iminor, osVersionInfoWProductType);
                                default:
                                    return string.Concat(SecondaryResourceLoader.eyc(16693), imajor, iminor, osVersionInfoWProductType);
                            }

                        // Only minor version zero is split by product type; any other minor
                        // version, or an unmatched type, reaches the concatenated form below,
                        // which leaves out the minor number.
                        case 7:
                            if (iminor == 0)
                            {
                                if (osVersionInfoWProductType == ResourceLoader.exr(3456))
                                {
                                    return SecondaryResourceLoader.eyc(16938);
                                }

                                if (osVersionInfoWProductType == ResourceLoader.exr(3460))
                                {
                                    return SecondaryResourceLoader.eyc(16959);
                                }
                            }

                            return string.Concat(SecondaryResourceLoader.eyc(16495), imajor, osVersionInfoWProductType);
                        default:
                            // Offsets with no case of their own, including offsets 4 to 6 and
                            // negative ones, use the three-number concatenation.
                            return string.Concat(SecondaryResourceLoader.eyc(16693), imajor, iminor, osVersionInfoWProductType);
                    }

                // These platforms are never classified and share the fallback label.
                case PlatformID.Unix:
                case PlatformID.Xbox:
                case PlatformID.MacOSX:
                    // Unknown
                    return SecondaryResourceLoader.eyc(12205);
                // Any PlatformID value not listed above throws ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the service pack description of the operating system.
        /// </summary>
        /// <returns>
        /// The service pack description, or string.Empty if the version could not be read.
        /// </returns>
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1121:UseBuiltInTypeAlias", Justification = "Clear.")]
        public static string GetServicePack()
        {
            // Stays empty if GetVersionEx fails, which is the only way this method returns
            // string.Empty.
            string buildString = string.Empty;

            // Get the os version
            var osVersionInfo = new OsVersionInfoEx { StructSize = Marshal.SizeOf(typeof(OsVersionInfoEx)) };

            if (GetVersionEx(ref osVersionInfo))
            {
                // A blank or whitespace name gives the fixed eyc(17009) text; otherwise the name
                // is appended to the eyc(16998) prefix.
                buildString = string.IsNullOrWhiteSpace(osVersionInfo.ServicePackName) ? SecondaryResourceLoader.eyc(17009) : string.Concat(SecondaryResourceLoader.eyc(16998), osVersionInfo.ServicePackName);
            }

            return buildString;
        }

        /// <summary>
        /// Get the Windows build number.
        /// </summary>
        /// <returns>Windows build number.</returns>
        public static int GetOsBuild()
        {
            // Reads the build from the same registry key that GetOsName uses; eyc(17053) is the
            // default when the value is absent, a missing key yields an empty string, and
            // Convert.ToInt32 then throws FormatException on empty or non-numeric text.
            return Convert.ToInt32(Convert.ToString(Registry.GetValue(SecondaryResourceLoader.eyc(16038), SecondaryResourceLoader.eyc(17016), SecondaryResourceLoader.eyc(17053))));
        }

        /// <summary>
        /// Get the Windows build number as text.
        /// </summary>
        /// <returns>Windows build number.</returns>
        public static string GetBuildNumberText()
        {
            return Convert.ToString(GetOsBuild());
        }

        /// <summary>
        /// Get the full Windows version.
        /// </summary>
        /// <returns>Windows full version.</returns>
        public static Version GetOsFullBuildVersion()
        {
            // The arguments are evaluated left to right, so four separate reads take place;
            // Version's constructor throws ArgumentOutOfRangeException if any component is
            // negative.
            return new Version(GetOsMajorVersion(), GetOsMinorVersion(), GetOsBuild(), GetRevision());
        }

        /// <summary>
        /// Gets the major part of the Windows version.
        /// </summary>
        /// <returns>Windows major version.</returns>
        public static int GetOsMajorVersion()
        {
            // The Is32Bit check comes before the registry read, so a fixed constant is returned
            // without touching the registry.
            if (Is32Bit())
            {
                return ResourceLoader.exr(3464);
            }

            // Unlike GetOsName, this method always consults the registry, whatever
            // Environment.OSVersion reports, so the two methods can disagree.
            string value = Convert.ToString(Registry.GetValue(SecondaryResourceLoader.eyc(16038), SecondaryResourceLoader.eyc(16165), string.Empty));
            if (string.IsNullOrWhiteSpace(value))
            {
                // A missing key or a blank value falls back to the major version that
                // Environment.OSVersion reports.
                return Environment.OSVersion.Version.Major;
            }

            char[] separators = new char[ResourceLoader.exr(3468)];
            separators[ResourceLoader.exr(3472)] = (char)ResourceLoader.exr(3476);
            // Takes one part of the split text; Convert.ToInt32 throws on non-numeric text, and
            // indexing throws when the separator is absent and the part index is above zero.
            return Convert.ToInt32(value.Split(separators)[ResourceLoader.exr(3480)]);
        }

        /// <summary>
        /// Gets the minor part of the Windows version.
        /// </summary>
        /// <returns>Windows minor version.</returns>
        public static int GetOsMinorVersion()
        {
            // Mirrors GetOsMajorVersion: fixed constant for Is32Bit, then the registry, then
            // Environment.OSVersion.
            if (Is32Bit())
            {
                return ResourceLoader.exr(3484);
            }

            string value = Convert.ToString(Registry.GetValue(SecondaryResourceLoader.eyc(16038), SecondaryResourceLoader.eyc(16165), string.Empty));
            if (string.IsNullOrWhiteSpace(value))
            {
                return Environment.OSVersion.Version.Minor;
            }

            char[] separators = new char[ResourceLoader.exr(3488)];
            separators[ResourceLoader.exr(3492)] = (char)ResourceLoader.exr(3496);
            // The same registry text as in GetOsMajorVersion, split on the same kind of separator,
            // but a different part index is selected.
            return Convert.ToInt32(value.Split(separators)[ResourceLoader.exr(3500)]);
        }

        /// <summary>
        /// Gets the revision part of the Windows version.
        /// </summary>
        /// <returns>Windows revision number.</returns>
        public static int GetRevision()
        {
            // Only the revision has no registry source; apart from the Is32Bit constant, it always
            // comes from Environment.OSVersion.
            if (Is32Bit())
            {
                return ResourceLoader.exr(3504);
            }

            return Environment.OSVersion.Version.Revision;
        }
    }
    #pragma warning restore CS0649
}

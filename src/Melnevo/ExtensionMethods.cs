/*
 * Extension helpers for byte arrays, colors, dates, decimals, exceptions, integers, secure strings
 * and text. GZipCompress puts a four-byte length prefix before the GZip stream, and GZipDecompress
 * reads that prefix back to size its output, so the two must be used as a pair. The static
 * _gZipHeader is built by running GZipCompress once when the type is initialized. A single shared
 * cryptographic generator feeds GetRandom, which RandomColor calls once per channel. ToLetters
 * spells a decimal amount in Spanish words, three digits at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace Melnevo
{
    [ComVisible(false)]
	public static class ExtensionMethods
	{
        /// <summary>
        /// Compresses a one-byte array, skips the four-byte length prefix that GZipCompress adds
        /// and keeps the next ten bytes, the fixed GZip member header, for GZipCompressed to
        /// compare against.
        /// </summary>
        private static readonly byte[] _gZipHeader = new byte[1].GZipCompress().Skip(4).Take(10).ToArray();
        private static readonly byte[] _gZipFooter;
        /// <summary>
        /// One generator instance is shared by every GetRandom call for the life of the process.
        /// </summary>
        private static readonly RNGCryptoServiceProvider _randomNumberGenerator = new RNGCryptoServiceProvider();

        [DebuggerStepThrough]
        public static byte[] GZipCompress(this byte[] bytes)
        {
            //checked if the passed value is null
            if (bytes == null) return null;

            // The GZipStream is opened with leaveOpen set to true and is disposed before reading,
            // so its final compressed block is flushed into targetStream while targetStream stays
            // usable.
            using (var targetStream = new MemoryStream())
            {
                //creates new GZipStream object and compresses specified bytes in GZip format
                using (var compressStream = new GZipStream(targetStream, CompressionMode.Compress, true))
                    compressStream.Write(bytes, 0, bytes.Length);

                //sets the current position of the MemoryStream to 0
                targetStream.Seek(0, SeekOrigin.Begin);

                //declares the array that stores the bytes from MemoryStream object
                var targetBytes = new byte[(int)targetStream.Length];

                //copies the previously set position in the MemoryStream for bytes in GZip format
                var readByte = targetStream.Read(targetBytes, 0, targetBytes.Length);

                //declares a new array with a 4 byte increment from the previously copied bytes
                var fileBytes = new byte[targetBytes.Length + 4];

                //copies previously copied bytes to the new array fileBytes
                Buffer.BlockCopy(targetBytes, 0, fileBytes, 4, targetBytes.Length);

                //copies the length of the source byte[] object to the new array fileBytes
                Buffer.BlockCopy(BitConverter.GetBytes(bytes.Length), 0, fileBytes, 0, 4);

                // Layout: bytes 0 to 3 hold the uncompressed length in BitConverter's machine byte
                // order, and the rest is the GZip data; for a 1000-byte input the prefix holds
                // 1000.
                return fileBytes;
            }
        }

        public static bool GZipCompressed(this byte[] bytes)
        {
            // Arrays of ten bytes or fewer count as not compressed; otherwise the first ten bytes
            // must equal the stored header exactly.
            if (bytes.Length <= 10) return false;
            var firstLine = new byte[10];
            Buffer.BlockCopy(bytes, 0, firstLine, 0, 10);
            return Enumerable.SequenceEqual(firstLine, _gZipHeader);
        }

        [DebuggerStepThrough]
        public static byte[] GZipDecompress(this byte[] bytes)
        {
            if (bytes == null) return null;
            using (var memStreamCompressed = new MemoryStream())
            {
                // Skips the four-byte length prefix written by GZipCompress, so the input must be
                // at least four bytes long.
                memStreamCompressed.Write(bytes, 4, bytes.Length - 4);
                // The prefix gives the exact output size, so the buffer is allocated once; a
                // prefix of 1000 yields a 1000-byte result.
                var buffer = new byte[BitConverter.ToInt32(bytes, 0)];
                memStreamCompressed.Seek(0, SeekOrigin.Begin);
                // Read may return fewer bytes than requested, so reading repeats until the buffer
                // is full or Read returns 0; if the stream ends early, the remaining bytes stay
                // zero.
                using (var gzip = new GZipStream(memStreamCompressed, CompressionMode.Decompress))
                    for (int leidos = 0, n = 1; leidos < buffer.Length && n > 0; leidos += n)
                        n = gzip.Read(buffer, leidos, buffer.Length - leidos);
                return buffer;
            }
        }

        [DebuggerStepThrough]
        public static bool HasPdfHeader(this byte[] bytes)
        {
            // Null is treated as not a PDF; an array shorter than four bytes makes BlockCopy
            // throw.
            if (bytes == null) return false;
            var firstLine = new byte[4];
            Buffer.BlockCopy(bytes, 0, firstLine, 0, 4);
            return Encoding.ASCII.GetString(firstLine) == "%PDF";
        }

        [DebuggerStepThrough]
        public static Color RandomColor(this Color color)
        {
            // The receiver is ignored; each channel is drawn from 64 to 255 inclusive, and
            // FromArgb with three arguments gives a fully opaque color.
            return Color.FromArgb(0.GetRandom(64, 255), 0.GetRandom(64, 255), 0.GetRandom(64, 255));
        }

        [DebuggerStepThrough]
        internal static bool IsWeekend(this DateTime date)
        {
            // The five unassigned elements hold the default DayOfWeek value, Sunday, so the array
            // matches both Sunday and Saturday.
            var dias = new DayOfWeek[6];
            dias[5] = DayOfWeek.Saturday;
            return dias.Contains(date.DayOfWeek);
        }

        public static string ToLetters(this decimal value, string moneda = null)
        {
            var result = string.Empty;
            var esNegativo = value < 0;
            value = Math.Abs(value);
            // The amount is rounded to two decimals before its integer part is taken; the cents
            // come from the difference between the unrounded value and that integer part.
            var redondeado = Math.Round(value, 2);
            var entero = decimal.Truncate(redondeado);
            var centavos = Convert.ToByte((value - entero) * 100);

            var cifraUnidades = new[] { "un", "dós", "trés", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez", "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve", "veinte", "veintiún", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };

            var cifraDecenas = new[] { "diez", "veinte", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };

            var cifraCentenas = new[] { "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };

            // The singular form is used whenever the rounded amount is 1 or less, so 1.00 gives
            // PESO and 2.00 gives PESOS; any unrecognized or null code falls back to pesos with
            // the label M.N.
            string nombreMoneda;
            switch (moneda)
            {
                case "M.N.":
                case "MN":
                    nombreMoneda = redondeado > 1 ? "PESOS " : "PESO ";
                    break;

                case "USD":
                    nombreMoneda = redondeado > 1 ? "DOLARES " : "DOLAR ";
                    break;

                case "EUR":
                    nombreMoneda = redondeado > 1 ? "EUROS " : "EURO ";
                    break;

                default:
                    nombreMoneda = redondeado > 1 ? "PESOS " : "PESO ";
                    moneda = "M.N.";
                    break;
            }

            // Each pass of the outer loop consumes up to three digits of entero, lowest first, and
            // grupo counts these groups: 0 for units, 1 for thousands and 2 for millions.
            byte grupo = 0;
            do
            {
                var unidad = 0;
                var decena = 0;
                var centena = 0;
                var texto = string.Empty;

                // Within a group, position 0 is the unit, 1 the ten and 2 the hundred; a zero
                // digit adds no words and leaves texto unchanged.
                for (byte posicion = 0; posicion <= 2; posicion++)
                {
                    dynamic digito = Convert.ToByte(entero % 10);
                    if (digito > 0)
                    {
                        switch (posicion)
                        {
                            case 0:
                                texto = string.Format(" {0}", cifraUnidades[(int)(digito - 1)]);
                                unidad = digito;
                                break;

                            // A tens digit of 1 or 2 indexes cifraUnidades directly with
                            // digito*10+unidad-1 and replaces the unit text, so 15 gives index 14,
                            // quince, and 20 gives index 19, veinte; higher tens add y only when
                            // the unit is nonzero, as in treinta y cuatro.
                            case 1:
                                if (digito < 3)
                                    texto = string.Format(" {0}", cifraUnidades[(int)(digito * 10 + unidad - 1)]);
                                else
                                    texto = string.Format(" {0}", string.Concat(cifraDecenas[(int)(digito - 1)], unidad != 0 ? " y" : null, texto));
                                decena = digito;
                                break;

                            case 2:
                                // CIEN is used only for an exact hundred within the group;
                                // otherwise the hundreds word goes in front, as in ciento cinco.
                                texto = string.Format(" {0}", string.Concat(digito == 1 & unidad == 0 & decena == 0 ? "CIEN" : cifraCentenas[(int)(digito - 1)], texto));
                                centena = digito;
                                break;
                        }
                    }

                    entero = decimal.Truncate(entero / 10);
                    // Leaving the loop once no digits remain keeps leading zeros from being
                    // processed.
                    if (entero == 0) break;
                }

                // Worked example for 1234.50: group 0 yields doscientos treinta y cuatro and group
                // 1 yields un, giving un MIL doscientos treinta y cuatro PESOS 50/100 M.N.
                switch (grupo)
                {
                    case 0:
                        result = texto;
                        break;

                    case 1:
                        // A thousands group made only of zeros, as in 1000000, adds no MIL.
                        if (texto.Length > 0) result = string.Format("{0} MIL{1}", texto, result);
                        break;

                    case 2:
                        // MILLON is chosen only when the millions group is exactly 1.
                        result = string.Format("{0} {1}", texto, string.Concat(unidad == 1 & decena == 0 & centena == 0 ? "MILLON" : "MILLONES", result));
                        break;
                }

                grupo++;
            } while (entero != 0);

            // For 0 the words are empty, so the output starts with a space before the currency
            // name; the cents are always written with two digits.
            return string.Format("{0}{1} {2}{3}/100 {4}", esNegativo ? "MENOS " : string.Empty, result.Trim(), nombreMoneda, centavos.ToString("00"), moneda);
        }

        [DebuggerStepThrough]
        public static string GetFullMessage(this Exception ex)
        {
            // Only the first inner exception is appended; deeper ones are left out.
            return ex.InnerException == null
                       ? ex.Message
                       : $"{ex.Message}: {ex.InnerException.Message}";
        }

        [DebuggerStepThrough]
        public static int GetRandom(this int intValue, int minimumValue, int maximumValue)
        {
            var randomNumberBuffer = new byte[1];

            _randomNumberGenerator.GetBytes(randomNumberBuffer);

            var randomByte = Convert.ToDouble(randomNumberBuffer[0]);
            // A single random byte allows 256 outcomes; dividing by 255 and subtracting a tiny
            // amount keeps the multiplier between 0 and just under 1, so the floor falls between 0
            // and range-1 and both bounds are inclusive. The receiver value is ignored.
            var multiplier = Math.Max(0d, randomByte / 255d - 0.00000000001d);
            var range = maximumValue - minimumValue + 1;
            // For 64 to 255 the range is 192: byte 0 gives 64, and byte 255 gives 191.99...,
            // floored to 191, which yields 255.
            var randomInRange = Math.Floor(multiplier * range);

            return (int)(minimumValue + randomInRange);
        }

        /// <summary>
        ///     Decrypts a <see cref="SecureString" /> value to an ordinary text string.
        /// </summary>
        /// <param name="secureString">The <see cref="SecureString" /> to decrypt.</param>
        /// <returns>A string value containing the decrypted contents of the <see cref="SecureString" />.</returns>
        [DebuggerStepThrough]
        public static string ToInsecureString(this SecureString secureString)
        {
            // The contents are copied to unmanaged memory; the finally block zeroes and frees that
            // copy even if building the managed string throws.
            var pointer = Marshal.SecureStringToGlobalAllocUnicode(secureString);
            try
            {
                return Marshal.PtrToStringUni(pointer);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }

        [DebuggerStepThrough]
        public static bool EsRfc(this string String)
        {
            if (string.IsNullOrWhiteSpace(String)) return false;
            // Only uppercase input of exactly 13 characters matches: four letters from A-Z, Ñ or
            // &, then six digits, then three characters from A-V or 1-9.
            return Regex.IsMatch(String, @"^[&ÑA-Z]{4}[0-9]{6}[A-V1-9]{3}$");
        }

        /// <summary>
        ///     Converts a string to <see cref="SecureString" />.
        /// </summary>
        /// <param name="String">A string value to be encrypted into a <see cref="SecureString" />.</param>
        /// <returns>A value of <see cref="SecureString" /> containing the value of <paramref name="String" />.</returns>
        [DebuggerStepThrough]
        public static SecureString ToSecureString(this string String)
        {
            var result = new SecureString();
            // A null string throws NullReferenceException here.
            foreach (var @char in String)
                result.AppendChar(@char);

            return result;
        }

        /// <summary>
        ///     Pone en mayuscula la primera letra de cada palabra.
        /// </summary>
        /// <param name="String">El texto.</param>
        /// <param name="conservarMayusculas">Si es false, las palabras en mayusculas tambien se convierten.</param>
        [DebuggerStepThrough]
        public static string ToTitleCase(this string String, bool conservarMayusculas)
        {
            var textInfo = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
            // TextInfo.ToTitleCase leaves all-caps words unchanged, so lowering first turns HOLA
            // mundo into Hola Mundo, while keeping capitals gives HOLA Mundo; both steps use the
            // current culture.
            return textInfo.ToTitleCase(conservarMayusculas ? String : String.ToLower());
        }

        [DebuggerStepThrough]
        public static bool IsNullOrEmpty(this string String)
        {
            return string.IsNullOrEmpty(String);
        }

        /// <summary>
        ///     Cierto si el texto es uno de los valores, sin distinguir mayusculas.
        /// </summary>
        [DebuggerStepThrough]
        internal static bool EsEn(this string String, params string[] valores)
        {
            // A null text matches a null entry, and an empty valores list returns false.
            return valores.Any(v => string.Equals(String, v, StringComparison.OrdinalIgnoreCase));
        }

        [DebuggerStepThrough]
        internal static bool ContieneIgnorandoMayusculas(this string String, string valor)
        {
            // Null text returns false instead of throwing.
            return String != null && String.IndexOf(valor, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        [DebuggerStepThrough]
        internal static bool IsValidUUID(this string String)
        {
            // Any format that Guid.TryParse accepts passes, except Guid.Empty.
            return Guid.TryParse(String, out var uuid) && uuid != Guid.Empty;
        }
    }
}

/*
 * Declares the COM contracts of the Melnevo library, all dispatch-only (InterfaceIsIDispatch), so
 * clients bind to members by name at run time through IDispatch and no vtable layout is exposed.
 * Several contracts share one shape: a Key string property and a void query method, paired with an
 * events interface whose single method carries the results. Because those query methods return
 * nothing, callers must handle the matching event to receive data. Dates, times and encodings
 * cross the boundary as strings, and money values as COM Currency.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	/// <summary>
	/// Takes no arguments and returns nothing, so its results can reach a caller only through the
	/// paired events interface below.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IBanamexUsd
	{
		string Key { get; set; }
		void Consultar();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IBanamexUsdEvents
	{
		/// <summary>
		/// Every value, including the amounts and the timestamp, arrives as a string and is left
		/// for the handler to parse.
		/// </summary>
		void NewBanamexUsd(string moneda, string compra, string venta, string dateTime);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IConvertAx
	{
		/// <summary>
		/// The array is passed by reference and so is marshaled as a by-reference SAFEARRAY; the
		/// byte and string array parameters further down follow the same pattern.
		/// </summary>
		string ToBase64String(ref byte[] inArray);
		byte[] FromBase64String(string s);
		/// <summary>
		/// COM Currency is a 64-bit integer scaled by 10,000. It keeps four decimal places and
		/// reaches about ±922 trillion, so 1.23456 crosses the boundary as 1.2346.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal ToDecimal(string s);
		string ToLetters([MarshalAs(UnmanagedType.Currency)] decimal d);
		/// <summary>
		/// Takes the same Currency limits as ToLetters, plus a currency name passed as plain text.
		/// </summary>
		string ToLettersM([MarshalAs(UnmanagedType.Currency)] decimal d, string moneda);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDateTimeAx
	{
		/// <summary>
		/// The caller supplies the format string, so each of these methods returns text shaped by
		/// that format rather than a date value.
		/// </summary>
		string Now(string format);
		string Today(string format);
		string UtcNow(string format);
		/// <summary>
		/// The date, the week rule and the first day of the week all arrive as strings, so each
		/// must be text the implementing class can turn into those values.
		/// </summary>
		int GetWeekOfYear(string dateTime, string calendarWeekRule, string dayOfWeek);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDeserialize
	{
		/// <summary>
		/// Each method turns one XML string into the typed object for one schema version, so the
		/// caller must choose the method that matches the document's version.
		/// </summary>
		Melnevo.Sat.Comprobante.Comprobante32 Comprobante32(string xmlString);
		Melnevo.Sat.Comprobante.Comprobante33 Comprobante33(string xmlString);
		Melnevo.Sat.Comprobante.Complementos.ImpuestosLocales.ImpuestosLocales10 ImpuestosLocales10(string xmlString);
		Melnevo.Sat.Comprobante.Complementos.Ine.Ine10 Ine10(string xmlString);
		Melnevo.Sat.Comprobante.Complementos.Ine.Ine11 Ine11(string xmlString);
		Melnevo.Sat.Comprobante.Complementos.LeyendasFiscales.LeyendasFiscales10 LeyendasFiscales10(string xmlString);
		Melnevo.Sat.Comprobante.Complementos.Nomina.Nomina11 Nomina11(string xmlString);
		Melnevo.Sat.Comprobante.Complementos.Nomina.Nomina12 Nomina12(string xmlString);
		Melnevo.Sat.Comprobante.Complementos.TimbreFiscalDigital.TimbreFiscalDigital10 TimbreFiscalDigital10(string xmlString);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDofGobMxUsd
	{
		string Key { get; set; }
		/// <summary>
		/// Takes the date as a string, like ConsultarDia below.
		/// </summary>
		bool DateTimeIsWeekend(string stringDateTime);
		void ConsultarDia(string dateTime);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDofGobMxUsdEvents
	{
		void NewDofGobMxUsd(string dateString, string usd);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IFileAx
	{
		/// <summary>
		/// The encoding is named by a string, both here and in the other text read and write
		/// methods.
		/// </summary>
		void AppendAllText(string path, string contents, string encoding);
		void Copy(string sourceFileName, string destFileName, bool overwrite);
		void Decrypt(string path);
		void Delete(string path);
		void Encrypt(string path);
		bool Exists(string path);
		string GetCreationTime(string path);
		string GetCreationTimeUtc(string path);
		string GetLastAccessTime(string path);
		string GetLastAccessTimeUtc(string path);
		string GetLastWriteTime(string path);
		string GetLastWriteTimeUtc(string path);
		void Move(string sourceFileName, string destFileName);
		byte[] ReadAllBytes(string path);
		string[] ReadAllLines(string path, string encoding);
		string ReadAllText(string path, string encoding);
		void Replace(string sourceFileName, string destinationFileName, string destinationBackupFileName, bool ignoreMetadataErrors);
		void SetCreationTime(string path, string creationTime);
		void SetCreationTimeUtc(string path, string creationTimeUtc);
		void SetLastAccessTime(string path, string lastAccessTime);
		void SetLastAccessTimeUtc(string path, string lastAccessTimeUtc);
		void SetLastWriteTime(string path, string lastWriteTime);
		void SetLastWriteTimeUtc(string path, string lastWriteTimeUtc);
		/// <summary>
		/// The bytes are passed by reference, as in the write of string lines below.
		/// </summary>
		void WriteAllBytes(string path, ref byte[] bytes);
		void WriteAllLines(string path, ref string[] contents, string encoding);
		void WriteAllText(string path, string contents, string encoding);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IGZipAx
	{
		byte[] Compress(ref byte[] bytes);
		byte[] Decompress(ref byte[] bytes);
		/// <summary>
		/// Only reports on the bytes; the caller must then choose between Compress and Decompress.
		/// </summary>
		bool Compressed(ref byte[] bytes);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IInternet
	{
		bool Connected();
		string GetPublicIp(string server);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ILocalNetwork
	{
		bool NetworkAvailable();
		/// <summary>
		/// The timeout is a plain int, and its unit is not fixed by this contract.
		/// </summary>
		bool Ping(string hostNameOrAddress, int timeout);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface INtpDateTime
	{
		string Key { get; set; }
		string NtpServer { get; set; }
		void Consultar();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface INtpDateTimeEvents
	{
		/// <summary>
		/// Delivers the same instant twice, once in UTC and once in local time, both as strings.
		/// </summary>
		void NewNtpDateTime(string ntpServer, string dateTimeUtc, string dateTimeLocal);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IOpenFileDialogAx
	{
		bool CheckFileExists { get; set; }
		bool Multiselect { get; set; }
		bool ReadOnlyChecked { get; set; }
		bool ShowReadOnly { get; set; }
		string InitialDirectory { get; set; }
		string Title { get; set; }
		string Filter { get; set; }
		/// <summary>
		/// Returns void, so a caller must read FileName, FileNames or FilterIndex after the call to
		/// learn what the user picked.
		/// </summary>
		void ShowDialog();
		string FileName { get; set; }
		string SafeFileName { get; set; }
		string[] FileNames();
		string[] SafeFileNames();
		int FilterIndex { get; set; }
		bool RestoreDirectory { get; set; }
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPdfViewer
	{
		string Text { get; set; }
		string FileName { get; set; }
		void OpenFile(string @file);
		void AbrirVisible(bool visible);
		void GuardarVisible(bool visible);
		void PdfBase64(string base64);
		void PdfBytes(ref byte[] pdfBytes);
		/// <summary>
		/// Read-only, so the only way to change it is to load a PDF through OpenFile, PdfBase64 or
		/// PdfBytes.
		/// </summary>
		bool HasPdf { get; }
		/// <summary>
		/// Returns the WinForms DialogResult, while Show returns nothing and so gives no result to
		/// act on.
		/// </summary>
		System.Windows.Forms.DialogResult ShowDialog();
		void Show();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPublicIpInfo
	{
		string Key { get; set; }
		string Server { get; set; }
		void GetPublicIp();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPublicIpInfoEvents
	{
		void NewPublicIpInfo(string publicIp, string server);
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRsaCryptoServiceProvider
	{
		/// <summary>
		/// The hash algorithm is passed by name as a string.
		/// </summary>
		byte[] SignData(ref byte[] bytes, string cryptoServiceProvider);
		bool VerifyData(ref byte[] buffer, ref byte[] signature, string halg);
		/// <summary>
		/// fOaep picks OAEP padding when true and PKCS#1 v1.5 when false, so Decrypt must get the
		/// same flag as the Encrypt call.
		/// </summary>
		byte[] Encrypt(byte[] rgb, bool fOaep);
		byte[] Decrypt(byte[] rgb, bool fOaep);
		bool IsNull { get; }
		int KeySize { get; }
		bool PublicOnly { get; }
		string SignatureAlgorithm { get; }
	}
}

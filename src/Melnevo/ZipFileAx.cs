/*
 * Builds a zip archive for COM clients around one ZipFile held for the object's lifetime. Callers
 * set Password, Comment and CompressionLevel, add files, call Save, then Dispose. CompressionLevel
 * accepts several spellings of each level as text and maps them to the library enum.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ionic.Zip;

namespace Melnevo
{
	/// <summary>
	/// Clase para procesar archivos en formato zip
	/// </summary>
	/// <remarks></remarks>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class ZipFileAx : IZipFileAx
    {
		#region Miembros

		/// <summary>
		/// Clase que genera archivos en formato zip
		/// </summary>
		/// <remarks></remarks>
		readonly ZipFile m_ZipFile;

		/// <summary>
		/// La contraseña dada a m_ZipFile, que no la devuelve
		/// </summary>
		string m_Password;
		#endregion

		#region Constructors

		public ZipFileAx()
		{
			// Every archive starts with a comment naming Application.CompanyName; setting Comment
			// replaces it.
			m_ZipFile = new ZipFile { Comment = $"Created by {Application.CompanyName}"};
		}
		#endregion

		#region Metodos

		public void AddFile(string fileName)
		{
			m_ZipFile.AddFile(fileName, string.Empty);
		}

		public void Save(string fileName)
		{
			m_ZipFile.Save(fileName);
		}
		#endregion

		#region Propiedades

        /// <summary>
        /// Forwards to the wrapped ZipFile, whose own rules decide which entries the password
        /// covers; it gives no password back, so the getter answers the last one set.
        /// </summary>
        public string Password
		{
			get => m_Password;
			set => m_ZipFile.Password = m_Password = value;
		}

		public string Comment
		{
			get => m_ZipFile.Comment;
			set => m_ZipFile.Comment = value;
		}

		public string CompressionLevel
		{
			// Reports the enum's underlying number rather than one of the names the setter
			// accepts, so the text read back is not valid input to the setter.
			get => ((byte)m_ZipFile.CompressionLevel).ToString();
			set
			{
				// Lowercasing first makes the match case-insensitive, so "Level5", "LEVEL5" and
				// "CompressionLevel.Level5" all select Level5. A null value throws here.
				value = value.ToLowerInvariant();
				switch (value)
				{
					case "compressionlevel.level0": case "level0": case "no-compression":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level0;
						break;

					case "compressionlevel.level1": case "level1": case "best-speed":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level1;
						break;

					case "compressionlevel.level2": case "level2":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level2;
						break;

					case "compressionlevel.level3": case "level3":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level3;
						break;

					case "compressionlevel.level4": case "level4":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level4;
						break;
					case "compressionlevel.level5": case "level5": case "default-compression":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level5;
						break;

					case "compressionlevel.level6": case "level6":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level6;
						break;

					case "compressionlevel.level7": case "level7":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level7;
						break;

					case "compressionlevel.level8": case "level8":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level8;
						break;

					case "compressionlevel.level9": case "level9": case "best-compression":
						m_ZipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
						break;
					// Any other text, including padded names or a bare digit, throws and leaves
					// the current level unchanged.
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Releases the wrapped ZipFile; later calls on this object act on a disposed archive.
		/// </summary>
		public void Dispose()
		{
			m_ZipFile.Dispose();
		}
		#endregion       
 	}
}

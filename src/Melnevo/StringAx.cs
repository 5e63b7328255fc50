/*
 * Gives COM clients ordinary .NET string checks and conversions. Each is an explicit IStringAx
 * member that forwards to a framework call or an extension method. IsNullOrEmpty,
 * IsNullOrWhiteSpace, Equals and IsXml accept null. Contains, ToUpper, ToLower, Length and IsRfc
 * throw on a null argument.
 */
using System;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Melnevo
{
	/// <summary>
	/// Clase para procesar tipos primitivos
	/// </summary>
	/// <remarks></remarks>
	[ClassInterface(ClassInterfaceType.None), ComVisible(true)]
	public class StringAx : IStringAx
    {
		#region Constructor

		/// <summary>
		/// Constructor por omision
		/// </summary>
		/// <remarks></remarks>
		public StringAx()
		{
		}

		#endregion

		#region Metodos

		/// <summary>
		/// Compara dos cadenas
		/// </summary>
		/// <param name="s1">input string</param>
		/// <param name="s2">input string</param>
		/// <returns>Resultado de la comparacion</returns>
		/// <remarks></remarks>
		bool IStringAx.Equals(string s1, string s2)
		{
			// Ordinal, case-sensitive comparison; two nulls compare equal, and null against any
			// string gives false.
			return s1 == s2;
		}

		/// <summary>
		/// Indica si una cadena corresponde a un RFC
		/// </summary>
		/// <param name="s">input string</param>
		/// <returns>Resultado de la comparacion</returns>
		/// <remarks></remarks>
		bool IStringAx.IsRfc(string s)
        {
                return Regex.IsMatch(s, Patron.Rfc);
		}

		bool IStringAx.IsNullOrEmpty(string s)
		{
			return String.IsNullOrEmpty(s);
		}

		bool IStringAx.IsNullOrWhiteSpace(string s)
		{
			return String.IsNullOrWhiteSpace(s);
		}

		bool IStringAx.Contains(string s, string k)
		{
			return s.Contains(k);
		}

		string IStringAx.Copy(string k)
		{
			return String.Copy(k);
		}

		string IStringAx.ToUpper(string k)
		{
			// ToUpper and ToLower follow the current thread culture, so the same text can be cased
			// differently on machines set to other locales.
			return k.ToUpper();
		}

		string IStringAx.ToLower(string k)
		{
			return k.ToLower();
		}

		int IStringAx.Length(string s)
		{
			return s.Length;
		}

		bool IStringAx.IsXml(string s)
		{
			// Any parse failure returns false instead of throwing, including null, an empty
			// string, or text with two root elements.
			try
			{
				var doc = XDocument.Parse(s);

				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}   

		string IStringAx.ToTitleCase(string s)
        {
            return s.ToTitleCase(false);
        }
        #endregion

    }
}

/*
 * Exposes string helpers to late-bound COM clients. Each helper takes the string as an argument,
 * and Equals here is a two-string overload rather than the object method.
 */
using System.Runtime.InteropServices;

namespace Melnevo
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IStringAx
	{
		bool Equals(string s1, string s2);
		bool IsRfc(string s);
		bool IsNullOrEmpty(string s);
		bool IsNullOrWhiteSpace(string s);
		bool Contains(string s, string c);
		string Copy(string s);
		string ToUpper(string s);
		string ToLower(string s);
		int Length(string s);
		bool IsXml(string s);
		string ToTitleCase(string str);
	}
}

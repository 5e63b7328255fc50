using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ServiceModel;

namespace Melnevo
{
	// .NETCOM CONVERT Object Class
	[ClassInterface(ClassInterfaceType.None),ComVisible(true)]
	public class ConvertAx:IConvertAx
	{
		// .NET class constructor:
		public ConvertAx()
		{
		}

		// Exports of the IConvertAx interface:

		string IConvertAx.ToBase64String(ref byte[] inArray)
		{			
			return Convert.ToBase64String(inArray);
		}

		byte[] IConvertAx.FromBase64String(string s)
		{			
			return Convert.FromBase64String(s);
		}

		decimal IConvertAx.ToDecimal(string s)
		{
			return Convert.ToDecimal(s);
		}

		string IConvertAx.ToLetters(decimal d)
		{
			return  d.ToLetters();			
		}

		string IConvertAx.ToLettersM(decimal d,string moneda)
		{
			return d.ToLetters(moneda);
		}
 
	}

}

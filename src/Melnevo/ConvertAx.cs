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

		string IConvertAx.ToBase64String(ref byte[] b)
		{			
			return Convert.ToBase64String(b);
		}

		byte[] IConvertAx.FromBase64String(string b)
		{			
			return Convert.FromBase64String(b);
		}

		decimal IConvertAx.ToDecimal(string b)
		{
			return Convert.ToDecimal(b);
		}

		string IConvertAx.ToLetters(decimal b)
		{
			return  b.ToLetters();			
		}

		string IConvertAx.ToLettersM(decimal b,string c)
		{
			return b.ToLetters(c);
		}
 
	}

}

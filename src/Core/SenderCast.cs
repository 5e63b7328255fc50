using Melnevo.Sat.DescargaCfdi;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SenderCast
	{
		internal static DescargaCfdiResultado ToCfdi(object sender) => (DescargaCfdiResultado)sender;
	}
}

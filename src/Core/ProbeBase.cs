namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal abstract class ProbeBase
	{
	}
}

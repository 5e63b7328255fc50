using System;
using System.Runtime.InteropServices;

namespace Core
{
	/// <summary>
	/// Crea un evento del sistema (kernel32 CreateEvent) para NativeWaitHandle.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class NativeEventFactory
	{
		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern IntPtr CreateEvent(IntPtr eventAttributes, int manualReset, int initialState, string name);
	}
}

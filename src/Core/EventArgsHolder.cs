using System;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class EventArgsHolder
	{
		internal static readonly EventArgs EmptyEventArgs = EventArgs.Empty;
	}
}

using System;
using Melnevo;

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder244
	{
		internal static string GetText(Exception exception) => exception.GetFullMessage();
	}
}

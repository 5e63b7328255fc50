using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.Versioning;

namespace Core
{
	internal sealed class LicenseException : Exception
	{
		internal LicenseException(string message) : base(message)
		{
		}
	}
}

using System.ComponentModel;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Core
{
	[ComVisible(false)]
	internal sealed class ProductLicense : License
	{
		private LicenseInfo licenseInfo;

		public ProductLicense(LicenseInfo le)
		{
			licenseInfo = le;
		}

		public override string LicenseKey
		{
			get
			{
				return licenseInfo.Backups();
			}
		}

		public override void Dispose()
		{
			licenseInfo.Release();
		}

		[SpecialName]
		public LicenseInfo GetLicenseInfo()
		{
			return licenseInfo;
		}
	}
}

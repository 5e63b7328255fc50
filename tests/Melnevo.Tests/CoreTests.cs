using System;
using System.ComponentModel;
using Core;
using Xunit;

namespace Melnevo.Tests
{
	public class CoreTests
	{
		[Fact]
		public void LaTrazaGuardaLoQueEscribenElNavegadorYLaDescarga()
		{
			AssemblyMetadata.SetInstance(new AssemblyMetadata());
			using (new Melnevo.Controles.WebBrowser())
			{
			}
			AssemblyMetadata.GetInstance().IntegrationTrace("Iniciando sesión", true);
			AssemblyMetadata.GetInstance().IntegrationTrace("Descargando 2 de 5", false);

			var lineas = AssemblyMetadata.GetInstance().IntegrationTrace().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
			Assert.Equal(5, lineas.Length);
			Assert.Equal("Iniciando sesión", lineas[3]);
			Assert.Equal("Descargando 2 de 5", lineas[4]);
		}

		[Fact]
		public void GetLicenseNoDaLicenciaSinClaveValida()
		{
			var proveedor = new ProductLicenseProvider();
			Assert.Null(proveedor.GetLicense(new Contexto(LicenseUsageMode.Runtime, null), typeof(CoreTests), null, false));

			ProductLicenseProvider.licensesByType[typeof(CoreTests)] = new LicenseInfo();
			try
			{
				Assert.Null(proveedor.GetLicense(new Contexto(LicenseUsageMode.Runtime, null), typeof(CoreTests), null, false));
				Assert.Null(proveedor.GetLicense(new Contexto(LicenseUsageMode.Runtime, "AAAA-BBBB-CCCC"), typeof(CoreTests), null, false));
				Assert.Null(proveedor.GetLicense(new Contexto(LicenseUsageMode.Designtime, null), typeof(CoreTests), null, false));
			}
			finally
			{
				ProductLicenseProvider.licensesByType.Remove(typeof(CoreTests));
			}
		}

		private sealed class Contexto : LicenseContext
		{
			private readonly LicenseUsageMode modo;
			private readonly string clave;

			internal Contexto(LicenseUsageMode modo, string clave)
			{
				this.modo = modo;
				this.clave = clave;
			}

			public override LicenseUsageMode UsageMode => modo;

			public override string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly) => clave;
		}
	}
}

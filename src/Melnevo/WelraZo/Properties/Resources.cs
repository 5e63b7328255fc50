namespace Melnevo.WelraZo.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// Acceso a la imagen y los textos de Resources.resx, como el que genera el diseñador.
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("Melnevo.WelraZo.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Bitmap AppIcon => (Bitmap)ResourceManager.GetObject("AppIcon");

		internal static string ClientServicio => ResourceManager.GetString("ClientServicio");

		internal static string Empresa_RazonSocial => ResourceManager.GetString("Empresa_RazonSocial");
	}
}

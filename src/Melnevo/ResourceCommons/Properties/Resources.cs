namespace Melnevo.ResourceCommons.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// Acceso a las imagenes de Resources.resx, como el que genera el diseñador.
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
					resourceMan = new ResourceManager("Melnevo.ResourceCommons.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Bitmap Actualizar_48x48 => (Bitmap)ResourceManager.GetObject("Actualizar_48x48");

		internal static Bitmap IconCfdiXml => (Bitmap)ResourceManager.GetObject("IconCfdiXml");

		internal static Bitmap _1446335634_new_page_add => (Bitmap)ResourceManager.GetObject("_1446335634_new_page_add");

		internal static Bitmap _77 => (Bitmap)ResourceManager.GetObject("_77");
	}
}

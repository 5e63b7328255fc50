namespace Melnevo.Properties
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
					resourceMan = new ResourceManager("Melnevo.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Bitmap Atras => (Bitmap)ResourceManager.GetObject("Atras");

		internal static Bitmap Cerrar => (Bitmap)ResourceManager.GetObject("Cerrar");

		internal static Bitmap Circled_Chevron_Left_24px => (Bitmap)ResourceManager.GetObject("Circled_Chevron_Left_24px");

		internal static Bitmap Circled_Chevron_Right_24px => (Bitmap)ResourceManager.GetObject("Circled_Chevron_Right_24px");

		internal static Bitmap Close_Window_24px => (Bitmap)ResourceManager.GetObject("Close_Window_24px");

		internal static Bitmap Copiar => (Bitmap)ResourceManager.GetObject("Copiar");

		internal static Bitmap Guardar => (Bitmap)ResourceManager.GetObject("Guardar");

		internal static Bitmap Imprimir => (Bitmap)ResourceManager.GetObject("Imprimir");

		internal static Bitmap Open_Folder_24px => (Bitmap)ResourceManager.GetObject("Open_Folder_24px");

		internal static Bitmap PDF_24px => (Bitmap)ResourceManager.GetObject("PDF_24px");

		internal static Bitmap Print_24px => (Bitmap)ResourceManager.GetObject("Print_24px");

		internal static Bitmap Rotate_Left_24px => (Bitmap)ResourceManager.GetObject("Rotate_Left_24px");

		internal static Bitmap Rotate_Right_24px => (Bitmap)ResourceManager.GetObject("Rotate_Right_24px");

		internal static Bitmap Save_as_24px => (Bitmap)ResourceManager.GetObject("Save_as_24px");

		internal static Bitmap Search_24px => (Bitmap)ResourceManager.GetObject("Search_24px");

		internal static Bitmap Text_Cursor_24px => (Bitmap)ResourceManager.GetObject("Text_Cursor_24px");

		internal static Bitmap Whole_Hand_24px => (Bitmap)ResourceManager.GetObject("Whole_Hand_24px");
	}
}

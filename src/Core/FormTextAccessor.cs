namespace Core
{
	/// <summary>
	/// El Text de un formulario tal como lo guarda su clase base: lo leen los formularios que
	/// redefinen Text, sin volver a su propia propiedad.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class FormTextAccessor
	{
		static readonly System.Func<System.Windows.Forms.Form, string> leer =
			ControlTextAccessor.SinRedefinir<System.Func<System.Windows.Forms.Form, string>>(typeof(System.Windows.Forms.Form).GetProperty("Text").GetGetMethod());

		internal static string Get(System.Windows.Forms.Form form) => leer(form);
	}
}

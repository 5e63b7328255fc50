namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class FormIconAccessor
	{
		internal static void Set(System.Windows.Forms.Form form, System.Drawing.Icon icon) => form.Icon = icon;
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder075
	{
		internal static void Apply(System.Windows.Forms.Control control, string value) => control.Text = value;
	}
}

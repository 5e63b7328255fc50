namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class StaticHolder241
	{
		internal static void Apply(System.Windows.Forms.RadioButton radio, bool value) => radio.Checked = value;
	}
}

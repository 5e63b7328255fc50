namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder406
	{
		internal static void Apply(System.Windows.Forms.DateTimePicker picker, System.DateTime value) => picker.Value = value;
	}
}

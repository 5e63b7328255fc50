namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder226
	{
		internal static System.DateTime ToLocal(ref System.DateTime dateTime) => dateTime.ToLocalTime();
	}
}

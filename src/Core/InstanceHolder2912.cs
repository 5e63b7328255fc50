namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder2912
	{
		internal static System.Guid syx(AssemblyMetadata metadata) => metadata.Guid;
	}
}

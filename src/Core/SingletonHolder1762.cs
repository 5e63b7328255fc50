namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SingletonHolder1762
	{
		internal static Melnevo.LocalNetwork.InterfaceFilters Create() => new Melnevo.LocalNetwork.InterfaceFilters();
	}
}

namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class InstanceHolder074
	{
		internal static Melnevo.ClaveIncorrectaException CreateException() => new Melnevo.ClaveIncorrectaException();

		internal static Melnevo.ClaveIncorrectaException kwl() => new Melnevo.ClaveIncorrectaException();
	}
}

/*
 * Two internal int-backed enums, each with two values; the first is hidden from COM.
 */
namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal enum SelectionMode : int
	{
		First = 0,
		Second = 1,
	}

	internal enum ResultKind : int
	{
		Primary = 0,
		Secondary = 1,
	}
}

/*
 * Stand-in for the loader of the library's hidden numbers. Their data is not in the repository and
 * stays hidden: each call answers a placeholder made from its number alone, the number itself.
 */
namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class ResourceLoader
	{
		internal static int GetInt32(int index) => index;

		internal static int exr(int index) => index;

		internal static int GetValue(int index) => index;

		internal static float tky(int index) => index;

		internal static float GetSingle(int index) => index;

		internal static double DoubleConstants(int index) => index;
	}
}

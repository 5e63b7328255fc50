namespace Core
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class BigNumber
	{
		private readonly System.Numerics.BigInteger value;

		private BigNumber(System.Numerics.BigInteger v) { value = v; }

		internal static BigNumber epw(long v) { return new BigNumber(v); }
	}
}

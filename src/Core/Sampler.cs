// ReSharper disable InconsistentNaming
namespace Core
{
    /// <summary>
    /// Holds a fixed big number, a counter and a random value pool.
    /// </summary>
    internal sealed class Sampler
    {
        /// <summary>
        /// The fixed value 65537.
        /// </summary>
        private static readonly BigNumber fixedValue = BigNumber.epw(65537L);

        /// <summary>
        /// The next index.
        /// </summary>
        private static int nextIndex;

        /// <summary>
        /// The random value pool.
        /// </summary>
        private KeyedRandomBuffer pool;
    }
}

/*
 * Extends RandomBuffer with a BigNumber and a maximum that are fixed at construction and read back
 * through GetValue and GetMax.
 */
namespace Core
{
    /// <summary>
    /// Random value pool bound to a big number and a maximum.
    /// </summary>
    internal sealed class KeyedRandomBuffer : RandomBuffer
    {
        /// <summary>
        /// The big number of the pool.
        /// </summary>
        private readonly BigNumber value;

        /// <summary>
        /// The maximum of the pool.
        /// </summary>
        private readonly int max;

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyedRandomBuffer"/> class.
        /// </summary>
        /// <param name="number">The BigInteger.</param>
        /// <param name="generator">The RNGCryptoServiceProvider.</param>
        /// <param name="size">The size.</param>
        /// <param name="maximum">The max.</param>
        internal KeyedRandomBuffer(BigNumber number, System.Security.Cryptography.RNGCryptoServiceProvider generator, int size, int maximum) : base(generator, size)
        {
            // The base constructor runs first, so a null generator or a size below 1 throws before
            // these fields are assigned; neither number nor maximum is checked here.
            value = number;
            max = maximum;
        }

        /// <summary>
        /// Gets the big number of the pool.
        /// </summary>
        /// <returns>The big number.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetValue()
        {
            return value;
        }

        /// <summary>
        /// Gets the maximum of the pool.
        /// </summary>
        /// <returns>The maximum.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal int GetMax()
        {
            return max;
        }
    }
}

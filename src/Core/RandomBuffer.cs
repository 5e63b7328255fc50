/*
 * Stores a RNGCryptoServiceProvider and a pool size, both checked once in the constructor and read
 * back through GetGenerator and GetSize.
 */
namespace Core
{
    /// <summary>
    /// RNG value pool.
    /// </summary>
    internal class RandomBuffer
    {
        /// <summary>
        /// The random number generator.
        /// </summary>
        private System.Security.Cryptography.RNGCryptoServiceProvider generator;

        /// <summary>
        /// The size of the pool.
        /// </summary>
        private int size;

        /// <summary>
        /// Initializes a new instance of the <see cref="RandomBuffer"/> class.
        /// </summary>
        /// <param name="rng">The RNGCryptoServiceProvider.</param>
        /// <param name="length">The size of the pool.</param>
        internal RandomBuffer(System.Security.Cryptography.RNGCryptoServiceProvider rng, int length)
        {
            // A null generator is rejected immediately, so GetGenerator never returns null.
            if (rng == null)
            {
                throw new System.ArgumentNullException(SecondaryResourceLoader.eyc(112395));
            }

            // Sizes of zero or below throw ArgumentException, so 1 is the smallest size accepted
            // and GetSize always returns at least 1.
            if (length < 1)
            {
                throw new System.ArgumentException(SecondaryResourceLoader.eyc(112408), SecondaryResourceLoader.eyc(112475));
            }

            // Assigned only after both checks pass, so a failed construction never leaves a partly
            // initialised buffer.
            generator = rng;
            size = length;
        }

        /// <summary>
        /// Gets the random number generator.
        /// </summary>
        /// <returns>The RNGCryptoServiceProvider.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal System.Security.Cryptography.RNGCryptoServiceProvider GetGenerator()
        {
            return generator;
        }

        /// <summary>
        /// Gets the size of the pool.
        /// </summary>
        /// <returns>The size.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal int GetSize()
        {
            return size;
        }
    }
}

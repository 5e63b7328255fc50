/*
 * Adds two BigNumber values to the flag of BoolFlagHolder; the flag goes to the base class while
 * the values are kept here and read through GetFirstKey and GetSecondKey.
 */
namespace Core
{
    /// <summary>
    /// Holds two big numbers and a flag.
    /// </summary>
    internal class ContextHolder : BoolFlagHolder
    {
        /// <summary>
        /// The first key.
        /// </summary>
        internal readonly BigNumber firstKey;

        /// <summary>
        /// The second key.
        /// </summary>
        internal readonly BigNumber secondKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContextHolder"/> class.
        /// </summary>
        /// <param name="b">The boolean.</param>
        /// <param name="first">The first BigInteger.</param>
        /// <param name="second">The second BigInteger.</param>
        internal ContextHolder(bool b, BigNumber first, BigNumber second) : base(b)
        {
            // The internal readonly fields can also be read directly, so the getters and the
            // fields always return the same values, and neither can be reassigned after
            // construction.
            firstKey = first;
            secondKey = second;
        }

        /// <summary>
        /// Gets the first key.
        /// </summary>
        /// <returns>The first BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetFirstKey()
        {
            return firstKey;
        }

        /// <summary>
        /// Gets the second key.
        /// </summary>
        /// <returns>The second BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetSecondKey()
        {
            return secondKey;
        }
    }
}

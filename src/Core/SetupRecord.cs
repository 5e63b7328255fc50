/*
 * Stores eight BigNumber values: two are passed to ContextHolder, and the other six (alpha through
 * zeta) are kept here, each with its own getter.
 */
namespace Core
{
    /// <summary>
    /// Holds a set of big numbers.
    /// </summary>
    internal sealed class SetupRecord : ContextHolder
    {
        /// <summary>
        /// The alpha value.
        /// </summary>
        private readonly BigNumber alpha;

        /// <summary>
        /// The beta value.
        /// </summary>
        private readonly BigNumber beta;

        /// <summary>
        /// The gamma value.
        /// </summary>
        private readonly BigNumber gamma;

        /// <summary>
        /// The delta value.
        /// </summary>
        private readonly BigNumber delta;

        /// <summary>
        /// The epsilon value.
        /// </summary>
        private readonly BigNumber epsilon;

        /// <summary>
        /// The zeta value.
        /// </summary>
        private readonly BigNumber zeta;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupRecord"/> class.
        /// </summary>
        /// <param name="first">The first key.</param>
        /// <param name="alphaValue">The alpha value.</param>
        /// <param name="second">The second key.</param>
        /// <param name="betaValue">The beta value.</param>
        /// <param name="gammaValue">The gamma value.</param>
        /// <param name="deltaValue">The delta value.</param>
        /// <param name="epsilonValue">The epsilon value.</param>
        /// <param name="zetaValue">The zeta value.</param>
        internal SetupRecord(BigNumber first, BigNumber alphaValue, BigNumber second, BigNumber betaValue, BigNumber gammaValue, BigNumber deltaValue, BigNumber epsilonValue, BigNumber zetaValue) : base(true, first, second)
        {
            // The constructor always passes true as the base flag, so IsEnabled returns true for
            // every SetupRecord. The parameters come in the order first, alpha, second, beta, then
            // gamma through zeta. Because all eight have the same type, swapped arguments still
            // compile and silently store values in the wrong fields, so callers must keep this
            // exact order. No value is checked, so null BigNumber references are stored as given.
            alpha = alphaValue;
            beta = betaValue;
            gamma = gammaValue;
            delta = deltaValue;
            epsilon = epsilonValue;
            zeta = zetaValue;
        }

        /// <summary>
        /// Gets the alpha value.
        /// </summary>
        /// <returns>The alpha BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetAlpha()
        {
            return alpha;
        }

        /// <summary>
        /// Gets the beta value.
        /// </summary>
        /// <returns>The beta BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetBeta()
        {
            return beta;
        }

        /// <summary>
        /// Gets the gamma value.
        /// </summary>
        /// <returns>The gamma BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetGamma()
        {
            return gamma;
        }

        /// <summary>
        /// Gets the delta value.
        /// </summary>
        /// <returns>The delta BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetDelta()
        {
            return delta;
        }

        /// <summary>
        /// Gets the epsilon value.
        /// </summary>
        /// <returns>The epsilon BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetEpsilon()
        {
            return epsilon;
        }

        /// <summary>
        /// Gets the zeta value.
        /// </summary>
        /// <returns>The zeta BigInteger.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal BigNumber GetZeta()
        {
            return zeta;
        }
    }
}

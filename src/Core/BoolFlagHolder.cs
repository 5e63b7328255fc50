/*
 * Stores one boolean, set once in the constructor and read back through IsEnabled.
 */
namespace Core
{
    /// <summary>
    /// Holds a boolean flag.
    /// </summary>
    internal class BoolFlagHolder : ProbeBase
    {
        /// <summary>
        /// Indicator value.
        /// </summary>
        private readonly bool enabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="BoolFlagHolder"/> class.
        /// </summary>
        /// <param name="b">The boolean value.</param>
        internal BoolFlagHolder(bool b)
        {
            // The flag is readonly, so it cannot change after construction.
            enabled = b;
        }

        /// <summary>
        /// Gets the indicator value.
        /// </summary>
        /// <returns>The boolean value.</returns>
        [System.Runtime.CompilerServices.SpecialName]
        internal bool IsEnabled()
        {
            return enabled;
        }
    }
}

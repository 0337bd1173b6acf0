/*
 * Wraps one value of any type, set once in the constructor and exposed read-only through
 * IArgument<T>.
 */
#nullable disable warnings

using MelneVex.Revit.ExcelReader.Interfaces.Utils;

namespace MelneVex.Revit.ExcelReader.Utils
{
    internal class Argument<T> : IArgument<T>
    {
        #region Private Members

        private T _value;

        #endregion

        #region Constructor

        public Argument(T value)
        {
            _value = value;
        }

        #endregion

        #region Interface Implementation

        /// <summary>
        /// Explicit, so callers see Value only through an IArgument&lt;T&gt; reference.
        /// </summary>
        T IArgument<T>.Value => _value;

        #endregion
    }
}

// Stand-in for the StrawberryShake runtime (internal helpers used by generated code), written from
// this project's call sites because the package registry here does not serve StrawberryShake.

using System.Collections.Generic;
using System.Linq;

namespace StrawberryShake.Internal
{
    public static class ComparisonHelper
    {
        /// <summary>
        /// True when both are null, or both hold equal elements in the same order
        /// (<see cref="EqualityComparer{T}.Default"/>).
        /// </summary>
        public static bool SequenceEqual<T>(IEnumerable<T>? first, IEnumerable<T>? second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first is null || second is null)
            {
                return false;
            }

            if (first is IReadOnlyCollection<T> a && second is IReadOnlyCollection<T> b && a.Count != b.Count)
            {
                return false;
            }

            return first.SequenceEqual(second, EqualityComparer<T>.Default);
        }
    }
}

/*
 * Widens each float of the sequence to double, keeping order, and returns a new array.
 */
using System.Collections.Generic;
using System.Linq;

namespace MeldaTra.Utilities.Extemsions
{
    public static class FloatIEnumerableExtensions
    {
        public static double[] ToDoubleArray(this IEnumerable<float> list)
        {
            return list.Select(d => (double)d).ToArray();
        }
    }
}

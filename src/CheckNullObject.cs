/*
 * Extension method that swaps a null sequence for an empty one, so callers can enumerate or query
 * it without a null check.
 */
using System.Collections.Generic;
using System.Linq;
using static FASTER.MotorPool.Common.Enumeration;

namespace FASTER.MotorPool.Common
{
    public static class CheckNullObject
    {
        public static IEnumerable<T> CheckIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }
    }
}

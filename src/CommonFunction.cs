using System.Collections.Generic;
using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Functions shared by the criteria objects.
    /// </summary>
    public static class CommonFunction
    {
        /// <summary>
        /// Combines the hash codes of an object's field values, in the order its properties were
        /// registered, so two objects holding equal values hash equally.
        /// </summary>
        /// <param name="fieldManager">Field values of the object</param>
        /// <returns>Hash code of the values</returns>
        public static int GetHashCode(FieldDataManager fieldManager)
        {
            unchecked
            {
                int hash = 17;
                foreach (var property in fieldManager.GetRegisteredProperties())
                {
                    hash = hash * 31 + (fieldManager.GetValue(property)?.GetHashCode() ?? 0);
                }

                return hash;
            }
        }
    }
}

using System;
using System.Data.SqlTypes;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Constants shared across the application.
    /// </summary>
    public static class ApplicationConstants
    {
        /// <summary>
        /// Earliest date and time that a search can take, the first that SQL Server's datetime holds.
        /// </summary>
        public static readonly DateTime MinimumSearchDateTime = SqlDateTime.MinValue.Value;

        /// <summary>
        /// Latest date and time that a search can take, the last that SQL Server's datetime holds.
        /// </summary>
        public static readonly DateTime MaximumSearchDateTime = SqlDateTime.MaxValue.Value;
    }
}

/*
 * Identifies a driver lookup by user ID, with a flag for whether the lookup belongs to a batch
 * reservation. Both values are non-nullable, so when never set they read as 0 and false.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Criteria parameter changes is corresponds to Usp_DriverGetByUserID.
    /// </summary>
    [Serializable]
    public class DriverCriteria : Csla.CriteriaBase<DriverCriteria>
    {
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public int UserID
        {
            get { return ReadProperty<int>(UserIDProperty); }
            set { LoadProperty<int>(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsBatchReservationProperty = RegisterProperty<bool>(p => p.IsBatchReservation);
        public bool IsBatchReservation
        {
            get { return ReadProperty<bool>(IsBatchReservationProperty); }
            set { LoadProperty<bool>(IsBatchReservationProperty, value); }
        }
        /// <summary>
        /// The parameterless constructor lets the object be created empty and then filled through
        /// the setters.
        /// </summary>
        public DriverCriteria() { }
    }
}

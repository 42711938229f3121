/*
 * Holds an optional user ID and an optional reservation ID for a user-driver search as nullable
 * CSLA managed properties, each read and loaded through the field manager.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// UserDriverSearchCriteria object provides properties to search user drivers.
    /// </summary>
    [Serializable]
    public class UserDriverSearchCriteria : CriteriaBase<UserDriverSearchCriteria>
    {
        public static readonly PropertyInfo<int?> UserIDProperty = RegisterProperty<UserDriverSearchCriteria, int?>(p => p.UserID);

        public int? UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }
        /// <summary>
        /// Because the type is int?, null and 0 stay distinct, so either filter can be left unset
        /// independently of the other.
        /// </summary>
        public static readonly PropertyInfo<int?> ReservationIDProperty = RegisterProperty<UserDriverSearchCriteria, int?>(p => p.ReservationID);

        public int? ReservationID
        {
            get { return ReadProperty(ReservationIDProperty); }
            set { LoadProperty(ReservationIDProperty, value); }
        }

    }
}

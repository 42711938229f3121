/*
 * Carries an optional location, an optional reservation type and a user ID for a
 * terms-and-conditions search. They are stored as CSLA managed properties and hashed through
 * CommonFunction over the field manager.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable()]
    public class TermsConditionsSearchCriteria : CriteriaBase<TermsConditionsSearchCriteria>
    {
        /// <summary>
        /// Nullable, so a search can leave the location unset rather than passing 0.
        /// </summary>
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<TermsConditionsSearchCriteria, int?>(p => p.LocationID);

        public int? LocationID
        {
            get { return ReadProperty(LocationIDProperty); }
            set { LoadProperty(LocationIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> ReservationTypeIDProperty = RegisterProperty<TermsConditionsSearchCriteria, int?>(p => p.ReservationTypeID);

        public int? ReservationTypeID
        {
            get { return ReadProperty(ReservationTypeIDProperty); }
            set { LoadProperty(ReservationTypeIDProperty, value); }
        }

        /// <summary>
        /// Unlike the two IDs above, this is a plain int, so an unset value reads as 0.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<TermsConditionsSearchCriteria, int>(p => p.UserID);

        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        public override int GetHashCode() { return CommonFunction.GetHashCode(FieldManager); }
    }
}

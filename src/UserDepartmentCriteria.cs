/*
 * Carries department and user filters for a user-department search as CSLA managed properties: two
 * optional IDs, two exclusion lists held as strings, and two three-state flags. The hash code is
 * computed by CommonFunction from the field manager.
 */
using FASTER.MotorPool.Common.Criteria;

using System;
using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// UserDepartmentCriteria object provides properties to search Users table.
    /// </summary>
    [Serializable()]
    public class UserDepartmentCriteria : CriteriaBase<UserDepartmentCriteria>
    {
        /// <summary>
        /// Nullable, unlike UserCriteria's int IDs, so null and 0 stay distinct.
        /// </summary>
        public static readonly PropertyInfo<int?> DepartmentIDProperty = RegisterProperty<UserDepartmentCriteria, int?>(p => p.DepartmentID);

        public int? DepartmentID
        {
            get { return ReadProperty(DepartmentIDProperty); }
            set { LoadProperty(DepartmentIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> UserIDProperty = RegisterProperty<UserDepartmentCriteria, int?>(p => p.UserID);

        public int? UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        /// <summary>
        /// The lambda registers the name UserIDsToExclude. The list travels as one string; this
        /// class does not parse or check its format, so the code that consumes it decides how IDs
        /// are separated.
        /// </summary>
        public static readonly PropertyInfo<string> UserIdsToExcludeProperty = RegisterProperty<UserDepartmentCriteria, string>(p => p.UserIDsToExclude);

        public string UserIDsToExclude
        {
            get { return ReadProperty(UserIdsToExcludeProperty); }
            set { LoadProperty(UserIdsToExcludeProperty, value); }
        }


        public static readonly PropertyInfo<string> DepartmentIdsToExcludeProperty = RegisterProperty<UserDepartmentCriteria, string>(p => p.DepartmentIDsToExclude);

        public string DepartmentIDsToExclude
        {
            get { return ReadProperty(DepartmentIdsToExcludeProperty); }
            set { LoadProperty(DepartmentIdsToExcludeProperty, value); }
        }
        /// <summary>
        /// Nullable, so a search can leave the flag unset as well as ask for true or false.
        /// IsBatchReservation works the same way.
        /// </summary>
        public static readonly PropertyInfo<bool?> IsObsoleteProperty = RegisterProperty<UserDepartmentCriteria, bool?>(p => p.IsObsolete);

        public bool? IsObsolete
        {
            get { return ReadProperty(IsObsoleteProperty); }
            set { LoadProperty(IsObsoleteProperty, value); }
        }
        public static readonly PropertyInfo<bool?> IsBatchReservationProperty = RegisterProperty<UserDepartmentCriteria, bool?>(p => p.IsBatchReservation);

        public bool? IsBatchReservation
        {
            get { return ReadProperty(IsBatchReservationProperty); }
            set { LoadProperty(IsBatchReservationProperty, value); }
        }

        public override int GetHashCode() { return CommonFunction.GetHashCode(FieldManager); }
    }
}

/*
 * Pairs a user ID with a location name as CSLA managed properties for a user-location lookup.
 */
using Csla;

namespace FASTER.MotorPool.Common
{
    public class UserLocationCriteria : CriteriaBase<UserLocationCriteria>
    {
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<UserLocationCriteria, int>(p => p.UserID);

        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        /// <summary>
        /// A reference type, so the name reads null until set; nothing here trims or checks it.
        /// </summary>
        public static readonly PropertyInfo<string> LocationNameProperty = RegisterProperty<UserLocationCriteria, string>(p => p.LocationName);

        public string LocationName
        {
            get { return ReadProperty(LocationNameProperty); }
            set { LoadProperty(LocationNameProperty, value); }
        }

    }
}

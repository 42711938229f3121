using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Criteria for retrieving LocationAdminCustomers by AdminUserID.
    /// </summary>
    [System.Serializable()]
    public class LocationAdminCustomerCriteria : CriteriaBase<LocationAdminCustomerCriteria>
    {
        /// <summary>
        /// Get/Set Admin User ID
        /// </summary>
        public int? AdminUserID
        {
            // Both user IDs are nullable. Either one can be null to mean not supplied.
            get { return ReadProperty(AdminUserIDProperty); }
            set { LoadProperty(AdminUserIDProperty, value); }
        }

        /// <summary>
        /// Get/Set User ID
        /// </summary>
        public int? UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> AdminUserIDProperty =
          RegisterProperty<int?>(p => p.AdminUserID);

        public static readonly PropertyInfo<int?> UserIDProperty =
         RegisterProperty<int?>(p => p.UserID);
    }
}

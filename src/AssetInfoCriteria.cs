using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// AssetInfoCriteria<br/>
    /// This specifies the User selections for the AssetInfo class
    /// A criteria is an object that specifies the criteria for retrieving 
    /// the object. We often place our retrieval instructions in a separate class 
    /// to separate the proper responsibilities of each object. This is similar 
    /// to the way that we use parameters with stored procedures â€Ž
    /// </summary>

    [System.Serializable()]
    public class AssetInfoCriteria : CriteriaBase<AssetInfoCriteria>
    {
        public AssetInfoCriteria()
        {
        }

        public string AssetNumber
        {
            // The getter calls ToString on the stored value, so it returns a string rather than
            // the raw stored object; null stays null.
            get { return ReadProperty(AssetNumberProperty)?.ToString(); }
            set { LoadProperty(AssetNumberProperty, value); }
        }

        /// <summary>
        /// AssetOrganization and AssetUsage are returned exactly as stored. Null stays null.
        /// </summary>
        public string AssetOrganization
        {
            get { return ReadProperty(AssetOrganizationProperty); }
            set { LoadProperty(AssetOrganizationProperty, value); }
        }

        public string AssetUsage
        {
            get { return ReadProperty(AssetUsageProperty); }
            set { LoadProperty(AssetUsageProperty, value); }
        }

        /// <summary>
        /// Get/Set Transport Center's User ID
        /// </summary>
        public int? UserId
        {
            // The backing field is named UserIDProperty while the property is UserId. Both names
            // refer to the same slot.
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        /// <summary>
        /// The single-type RegisterProperty overload infers the owning type from
        /// CriteriaBase&lt;AssetInfoCriteria&gt;.
        /// </summary>
        public static readonly PropertyInfo<string> AssetNumberProperty =
           RegisterProperty<string>(p => p.AssetNumber);

        public static readonly PropertyInfo<string> AssetOrganizationProperty =
          RegisterProperty<string>(p => p.AssetOrganization);

        public static readonly PropertyInfo<string> AssetUsageProperty =
         RegisterProperty<string>(p => p.AssetUsage);

        public static readonly PropertyInfo<int?> UserIDProperty =
         RegisterProperty<int?>(p => p.UserId);
    }
}

using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// HierarchicalAssetPmTypeCriteria<br/>
    /// This specifies the User selections for the HierarchicalAssetPmType class
    /// A criteria is an object that specifies the criteria for retrieving 
    /// the object. We often place our retrieval instructions in a separate class 
    /// to separate the proper responsibilities of each object. This is similar 
    /// to the way that we use parameters with stored procedures â€Ž
    /// </summary>

    [System.Serializable()]
    public class HierarchicalAssetPmTypeCriteria : CriteriaBase<HierarchicalAssetPmTypeCriteria>
    {
        public HierarchicalAssetPmTypeCriteria()
        { }

        /// <summary>
        /// Get/Set hierarchy highest PM
        /// </summary>
        public string HierarchyHighestPm
        {
            get { return ReadProperty(HierarchyHighestPmProperty); }
            set { LoadProperty(HierarchyHighestPmProperty, value); }
        }

        /// <summary>
        /// Get/Set Asset ID
        /// </summary>
        public int? AssetId
        {
            // A null AssetId stays distinct from zero.
            get { return ReadProperty(AssetIDProperty); }
            set { LoadProperty(AssetIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> AssetIDProperty =
          RegisterProperty<int?>(p => p.AssetId);

        /// <summary>
        /// HierarchyHighestPm is stored as a string. It is null when not set.
        /// </summary>
        public static readonly PropertyInfo<string> HierarchyHighestPmProperty =
         RegisterProperty<string>(p => p.HierarchyHighestPm);
    }
}

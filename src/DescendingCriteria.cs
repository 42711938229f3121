using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// DescendingCriteria<br/>
    /// This specifies the User selections for DescendingCriteria 
    /// A criteria is an object that specifies the criteria for retrieving 
    /// the object. We often place our retrieval instructions in a separate class 
    /// to separate the proper responsibilities of each object. This is similar 
    /// to the way that we use parameters with stored procedures â€Ž
    /// </summary>

    [System.Serializable()]
    public class DescendingCriteria : CriteriaBase<DescendingCriteria>
    {
        /// <summary>
        /// Meter ID
        /// </summary>
        public int MeterID
        { 
            // The meter is identified by a plain int, which is 0 when unset.
            get { return ReadProperty(MeterIDProperty); }
            set { LoadProperty(MeterIDProperty, value); }
        } 
        
        /// <summary>
        /// Descending
        /// </summary>
        public bool Descending
        { 
            // Descending defaults to false.
            get { return ReadProperty(DescendingProperty); }
            set { LoadProperty(DescendingProperty, value); }
        }

        public static readonly PropertyInfo<int> MeterIDProperty =
          RegisterProperty<int>(p => p.MeterID);

        public static readonly PropertyInfo<bool> DescendingProperty =
         RegisterProperty<bool>(p => p.Descending);
    }
}

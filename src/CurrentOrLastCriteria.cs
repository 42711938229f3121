using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// CurrentOrLastCriteria<br/>
    /// This returns the current or latest date transaction (favoring non FASTER dates over FASTER dates)
    /// for the given meter
    /// </summary>

    [System.Serializable()]
    public class CurrentOrLastCriteria : CriteriaBase<CurrentOrLastCriteria>
    {
        /// <summary>
        /// Get MeterTransactionID
        /// </summary>
        public int? MeterTransactionID
        {
            // There is no setter, so MeterTransactionID can only be loaded from inside this class
            // or by the framework's field handling.
            get { return ReadProperty(MeterTransactionIDProperty); }
        }

        /// <summary>
        /// Get/Set MeterID
        /// </summary>
        public int? MeterID
        {
            // A null MeterID means no meter was given.
            get { return ReadProperty(MeterIDProperty); }
            set { LoadProperty(MeterIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> MeterTransactionIDProperty =
          RegisterProperty<int?>(p => p.MeterTransactionID);

        public static readonly PropertyInfo<int?> MeterIDProperty =
         RegisterProperty<int?>(p => p.MeterID);
    }
}

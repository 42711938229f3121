using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// PreviousOrNextCriteria<br/>
    /// This specifies the User selections for the PreviousOrNextCriteria class
    /// A criteria is an object that specifies the criteria for retrieving 
    /// the object. We often place our retrieval instructions in a separate class 
    /// to separate the proper responsibilities of each object. This is similar 
    /// to the way that we use parameters with stored procedures â€Ž
    /// </summary>

    [System.Serializable()]
    public class PreviousOrNextCriteria : CriteriaBase<PreviousOrNextCriteria>
    {
        /// <summary>
        /// Get/Set MeterTransactionID
        /// </summary>
        public int MeterTransactionID
        {
            // All the identifiers here are plain ints, so an unset value reads as 0.
            get { return ReadProperty(MeterTransactionIDProperty); }
            set { LoadProperty(MeterTransactionIDProperty, value); }
        }

        /// <summary>
        /// Get/Set MeterID
        /// </summary>
        public int MeterID
        {
            get { return ReadProperty(MeterIDProperty); }
            set { LoadProperty(MeterIDProperty, value); }
        }

        /// <summary>
        /// Get/Set TransactionDate
        /// </summary>
        public DateTime TransactionDate
        {
            // TransactionDate is non-nullable and is DateTime.MinValue if never assigned.
            get { return ReadProperty(TransactionDateProperty); }
            set { LoadProperty(TransactionDateProperty, value); }
        }

        /// <summary>
        /// IsPrev and IsNext are independent flags. Nothing in this class stops both from being
        /// true or both false.
        /// </summary>
        public bool IsPrev
        {
            get { return ReadProperty(IsPrevProperty); }
            set { LoadProperty(IsPrevProperty, value); }
        }

        public bool IsNext
        {
            get { return ReadProperty(IsNextProperty); }
            set { LoadProperty(IsNextProperty, value); }
        }

        /// <summary>
        /// Each PropertyInfo is registered against the class's own property through the
        /// CriteriaBase generic type.
        /// </summary>
        public static readonly PropertyInfo<int> MeterTransactionIDProperty =
          RegisterProperty<int>(p => p.MeterTransactionID);

        public static readonly PropertyInfo<int> MeterIDProperty =
          RegisterProperty<int>(p => p.MeterID);

        public static readonly PropertyInfo<DateTime> TransactionDateProperty =
         RegisterProperty<DateTime>(p => p.TransactionDate);

        public static readonly PropertyInfo<bool> IsPrevProperty =
         RegisterProperty<bool>(p => p.IsPrev);

        public static readonly PropertyInfo<bool> IsNextProperty =
         RegisterProperty<bool>(p => p.IsNext);
    }
}

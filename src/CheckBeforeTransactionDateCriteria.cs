using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// CheckBeforeTransactionDateCriteria<br/>
    /// This specifies the User selections for the CheckBeforeTransactionDate class
    /// A criteria is an object that specifies the criteria for retrieving 
    /// the object. We often place our retrieval instructions in a separate class 
    /// to separate the proper responsibilities of each object. This is similar 
    /// to the way that we use parameters with stored procedures â€Ž
    /// </summary>

    [System.Serializable()]
    public class CheckBeforeTransactionDateCriteria : CriteriaBase<CheckBeforeTransactionDateCriteria>
    {
        /// <summary>
        /// Get/Set MeterID
        /// </summary>
        public int MeterID
        {
            // A plain int, so an unset meter reads as 0 rather than null.
            get { return ReadProperty(MeterIDProperty); }
            set { LoadProperty(MeterIDProperty, value); }
        }

        /// <summary>
        /// Get/Set TransactionDate
        /// </summary>
        public DateTime CheckBeforeTransactionDate
        {
            // A non-nullable date. It is DateTime.MinValue when left unset.
            get { return ReadProperty(CheckBeforeTransactionDateProperty); }
            set { LoadProperty(CheckBeforeTransactionDateProperty, value); }
        }

        /// <summary>
        /// IsPrev is a plain bool and defaults to false.
        /// </summary>
        public bool IsPrev
        {
            get { return ReadProperty(IsPrevProperty); }
            set { LoadProperty(IsPrevProperty, value); }
        }

        public static readonly PropertyInfo<int> MeterIDProperty =
          RegisterProperty<int>(p => p.MeterID);

        public static readonly PropertyInfo<DateTime> CheckBeforeTransactionDateProperty =
         RegisterProperty<DateTime>(p => p.CheckBeforeTransactionDate);

        public static readonly PropertyInfo<bool> IsPrevProperty =
         RegisterProperty<bool>(p => p.IsPrev);
    }
}

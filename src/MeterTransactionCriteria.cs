/*
 * Carries a meter ID, a meter source ID and an optional transaction date as CSLA managed
 * properties. There is no hash override and no explicit constructor, so the compiler-supplied
 * public parameterless constructor is used.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Criteria parameter not mapped to resource
    /// </summary>
    [Serializable]
    public class MeterTransactionCriteria : Csla.CriteriaBase<MeterTransactionCriteria>
    {
        public static readonly PropertyInfo<int> MeterIDProperty = RegisterProperty<int>(p => p.MeterID);
        public int MeterID
        {
            get { return ReadProperty<int>(MeterIDProperty); }
            set { LoadProperty<int>(MeterIDProperty, value); }
        }

        public static readonly PropertyInfo<int> MeterSourceIDProperty = RegisterProperty<int>(p => p.MeterSourceID);
        public int MeterSourceID
        {
            get { return ReadProperty<int>(MeterSourceIDProperty); }
            set { LoadProperty<int>(MeterSourceIDProperty, value); }
        }

        /// <summary>
        /// The date is nullable and reads as null when unset. MeterID and MeterSourceID read as 0
        /// when never set.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> MeterTransactionDateProperty = RegisterProperty<DateTime?>(p => p.MeterTransactionDate);
        public DateTime? MeterTransactionDate
        {
            get { return ReadProperty<DateTime?>(MeterTransactionDateProperty); }
            set { LoadProperty<DateTime?>(MeterTransactionDateProperty, value); }
        }
    }
}

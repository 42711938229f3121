/*
 * Carries an optional rental price ID and an IsDuplicate flag as CSLA managed properties. The hash
 * is computed from the field manager by CommonFunction.GetHashCode.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Criteria parameter changes is corresponds to Usp_RentalPriceGetByRentalPriceID.
    /// </summary>
    [Serializable]
    public class RentalPriceCriteria : Csla.CriteriaBase<RentalPriceCriteria>
    {
        /// <summary>
        /// The nullable ID reads as null when unset, while IsDuplicate reads as false.
        /// </summary>
        public static readonly PropertyInfo<int?> RentalPriceIDProperty = RegisterProperty<int?>(p => p.RentalPriceID);
        public int? RentalPriceID
        {
            get { return ReadProperty<int?>(RentalPriceIDProperty); }
            set { LoadProperty<int?>(RentalPriceIDProperty, value); }
        }
        public static readonly PropertyInfo<bool> IsDuplicateProperty = RegisterProperty<bool>(p => p.IsDuplicate);
        public bool IsDuplicate
        {
            get { return ReadProperty<bool>(IsDuplicateProperty); }
            set { LoadProperty<bool>(IsDuplicateProperty, value); }
        }
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
        /// <summary>
        /// Calls the base constructor explicitly. The object starts with no values loaded until the
        /// setters are used.
        /// </summary>
        public RentalPriceCriteria() : base() { }
    }
}

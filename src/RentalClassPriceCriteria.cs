/*
 * Carries a user ID, optional location and rental class IDs, and two optional obsolete flags as
 * CSLA managed properties. All five descriptors are declared together before the properties that
 * use them. GetHashCode computes the hash from the field manager that holds these values.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Criteria parameter changes is corresponds to Usp_RentalPriceGetByLocationRentalClass.
    /// </summary>
    [Serializable]
    public class RentalClassPriceCriteria : Csla.CriteriaBase<RentalClassPriceCriteria>
    {
        /// <summary>
        /// UserID is the only non-nullable value and reads as 0 when unset. The other four read as
        /// null, so each can be left out on its own.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        public static readonly PropertyInfo<int?> RentalClassIDProperty = RegisterProperty<int?>(p => p.RentalClassID);
        /// <summary>
        /// Both flags are bool?, so each can hold three distinct values: true, false and null.
        /// </summary>
        public static readonly PropertyInfo<bool?> IsObsoleteProperty = RegisterProperty<bool?>(p => p.IsObsolete);
        public static readonly PropertyInfo<bool?> IsRentalPriceObsoleteProperty = RegisterProperty<bool?>(p => p.IsRentalPriceObsolete);

        public int UserID
        {
            get { return ReadProperty<int>(UserIDProperty); }
            set { LoadProperty<int>(UserIDProperty, value); }
        }
        public int? LocationID
        {
            get { return ReadProperty<int?>(LocationIDProperty); }
            set { LoadProperty<int?>(LocationIDProperty, value); }
        }
        public int? RentalClassID
        {
            get { return ReadProperty<int?>(RentalClassIDProperty); }
            set { LoadProperty<int?>(RentalClassIDProperty, value); }
        }
        public bool? IsObsolete
        {
            get { return ReadProperty<bool?>(IsObsoleteProperty); }
            set { LoadProperty<bool?>(IsObsoleteProperty, value); }
        }
        public bool? IsRentalPriceObsolete
        {
            get { return ReadProperty<bool?>(IsRentalPriceObsoleteProperty); }
            set { LoadProperty<bool?>(IsRentalPriceObsoleteProperty, value); }
        }

        /// <summary>
        /// Passes this object's field manager to CommonFunction.GetHashCode instead of using the
        /// inherited hash.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
        public RentalClassPriceCriteria() { }
    }
}

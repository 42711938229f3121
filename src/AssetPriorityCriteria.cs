/*
 * Carries lookup parameters for location asset priority records as a serializable CSLA criteria
 * object. All four values are nullable ints held in managed fields and written through
 * LoadProperty, so no setter raises a change notification or runs rules. The hash code is derived
 * from the field manager, so it tracks the loaded values rather than object identity.
 */
using System;
using Csla;
using System.Data.SqlTypes;
using Csla.Security;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// This is the criteria object for Asset Priority object.
    /// </summary>
    [Serializable()]
    public class AssetPriorityCriteria : CriteriaBase<AssetPriorityCriteria>
    {
        public AssetPriorityCriteria()
        {

        }

        public static readonly PropertyInfo<Nullable<Int32>> LocationAssetPriorityIDProperty = RegisterProperty<Nullable<Int32>>(p => p.LocationAssetPriorityID);
        public Nullable<Int32> LocationAssetPriorityID
        {
            get { return ReadProperty(LocationAssetPriorityIDProperty); }
            set { LoadProperty(LocationAssetPriorityIDProperty, value); }
        }

        /// <summary>
        /// Unlike AssetCriteria, UserID here is nullable, so an unset user reads back as null
        /// rather than 0.
        /// </summary>
        public static readonly PropertyInfo<Nullable<Int32>> UserIDProperty = RegisterProperty<Nullable<Int32>>(p => p.UserID);
        public Nullable<Int32> UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> LocationIDProperty = RegisterProperty<Nullable<Int32>>(p => p.LocationID);
        public Nullable<Int32> LocationID
        {
            get { return ReadProperty(LocationIDProperty); }
            set { LoadProperty(LocationIDProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> RentalClassIDProperty = RegisterProperty<Nullable<Int32>>(p => p.RentalClassID);
        public Nullable<Int32> RentalClassID
        {
            get { return ReadProperty(RentalClassIDProperty); }
            set { LoadProperty(RentalClassIDProperty, value); }
        }

        /// <summary>
        /// The hash depends on the current field values, so changing a property after the instance
        /// has been used as a hash key moves it to a different bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
    }
}

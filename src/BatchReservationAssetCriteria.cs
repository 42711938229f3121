/*
 * Groups the inputs for a batch-reservation asset lookup: a user, an asset, an optional location
 * and class, and an optional pickup-to-return window. Each value is a managed property kept in the
 * field manager. GetHashCode computes the hash from that field manager through a shared helper
 * instead of using the inherited implementation.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class BatchReservationAssetCriteria : CriteriaBase<BatchReservationAssetCriteria>
    {
        public BatchReservationAssetCriteria() { }

        /// <summary>
        /// UserID and AssetID are non-nullable and read as 0 when unset. LocationID, ClassID and
        /// both dates below are nullable and read as null.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public int UserID
        {
            get { return ReadProperty<int>(UserIDProperty); }
            set { LoadProperty<int>(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetID);
        public int AssetID
        {
            get { return ReadProperty<int>(AssetIDProperty); }
            set { LoadProperty<int>(AssetIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        public int? LocationID
        {
            get { return ReadProperty<int?>(LocationIDProperty); }
            set { LoadProperty<int?>(LocationIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> ClassIDProperty = RegisterProperty<int?>(p => p.ClassID);
        public int? ClassID
        {
            get { return ReadProperty<int?>(ClassIDProperty); }
            set { LoadProperty<int?>(ClassIDProperty, value); }
        }

        public static readonly PropertyInfo<DateTime?> PickupDateTimeProperty = RegisterProperty<DateTime?>(p => p.PickupDateTime);
        public DateTime? PickupDateTime
        {
            get { return ReadProperty<DateTime?>(PickupDateTimeProperty); }
            set { LoadProperty<DateTime?>(PickupDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<DateTime?> ReturnDateTimeProperty = RegisterProperty<DateTime?>(p => p.ReturnDateTime);
        public DateTime? ReturnDateTime
        {
            get { return ReadProperty<DateTime?>(ReturnDateTimeProperty); }
            set { LoadProperty<DateTime?>(ReturnDateTimeProperty, value); }
        }

        /// <summary>
        /// Passes the field manager, which holds every registered value of this object, to
        /// CommonFunction.GetHashCode, replacing the inherited object hash.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}

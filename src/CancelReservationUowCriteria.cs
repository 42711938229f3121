/*
 * Carries one optional location ID for cancelling reservations as a CSLA criteria object. Its hash
 * is computed by CommonFunction.GetHashCode from the field manager that holds that value.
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
    public class CancelReservationUowCriteria : Csla.CriteriaBase<CancelReservationUowCriteria>
    {
        /// <summary>
        /// Nullable, so a location that was never set reads as null.
        /// </summary>
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        public int? LocationID
        {
            get { return ReadProperty<int?>(LocationIDProperty); }
            set { LoadProperty<int?>(LocationIDProperty, value); }
        }

        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}

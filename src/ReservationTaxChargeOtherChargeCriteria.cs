/*
 * Holds the inputs for reservation tax and other-charge data: a reservation ID, pickup and return
 * location IDs, a base rental charge and a reservation status ID. The PropertyInfo fields are
 * registered in a Data Access region after the accessors. All values are stored in the CSLA field
 * manager through ReadProperty and LoadProperty, without checks.
 */
#region Namespaces

using System;
using Csla;
using Csla.Core;
using System.Linq.Expressions;

#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region ReservationTaxChargeOtherChargeCriteria

    [Serializable()]
    public class ReservationTaxChargeOtherChargeCriteria : CriteriaBase<ReservationTaxChargeOtherChargeCriteria>
    {
        #region Parameters

        /// <summary>
        /// The reservation ID and both location IDs are nullable, so any of them can stay null.
        /// </summary>
        public int? ReservationID
        {
            get { return ReadProperty(ReservationIDProperty); }
            set { LoadProperty(ReservationIDProperty, value); }
        }
        public int? PickupLocationID
        {
            get { return ReadProperty(PickupLocationIDProperty); }
            set { LoadProperty(PickupLocationIDProperty, value); }
        }
        public int? ReturnLocationID
        {
            get { return ReadProperty(ReturnLocationIDProperty); }
            set { LoadProperty(ReturnLocationIDProperty, value); }
        }
        /// <summary>
        /// BaseRentalCharge is a decimal, so amounts such as 12.35 are held exactly. An unset value
        /// reads 0, and the setter does not reject negative amounts.
        /// </summary>
        public decimal BaseRentalCharge
        {
            get { return ReadProperty(BaseRentalChargeProperty); }
            set { LoadProperty(BaseRentalChargeProperty, value); }
        }
        /// <summary>
        /// ReservationStatusID is a plain int, so it reads 0 until it is set.
        /// </summary>
        public int ReservationStatusID
        {
            get { return ReadProperty(ReservationStatusIDProperty); }
            set { LoadProperty(ReservationStatusIDProperty, value); }
        }

        #endregion Parameters

        #region Constructors

        /// <summary>
        /// The constructor takes no parameters so that serializers and callers can create an empty
        /// instance and then fill it.
        /// </summary>
        public ReservationTaxChargeOtherChargeCriteria() { }

        #endregion Constructors

        #region Data Access

        /// <summary>
        /// Static initializers run in order before any instance exists, so these registrations are
        /// ready before the accessors above can use them. Each lambda names the property its field
        /// belongs to.
        /// </summary>
        public static readonly PropertyInfo<int?> ReservationIDProperty = RegisterProperty<int?>(p => p.ReservationID);
        public static readonly PropertyInfo<int?> PickupLocationIDProperty = RegisterProperty<int?>(p => p.PickupLocationID);
        public static readonly PropertyInfo<int?> ReturnLocationIDProperty = RegisterProperty<int?>(p => p.ReturnLocationID);
        public static readonly PropertyInfo<decimal> BaseRentalChargeProperty = RegisterProperty<decimal>(p => p.BaseRentalCharge);
        public static readonly PropertyInfo<int> ReservationStatusIDProperty = RegisterProperty<int>(p => p.ReservationStatusID);

        #endregion Data Access
    }

    #endregion ReservationTaxChargeOtherChargeCriteria
}

/*
 * Carries the parameters for fetching a reservation view as a serializable CSLA criteria object.
 * Most values are nullable, so null can mean "not given", but ReservationType is a plain int and
 * defaults to 0 when unset. Every property reads with ReadProperty and writes with LoadProperty,
 * so setting a value raises no notification and runs no rules. It defines no GetHashCode override
 * of its own, so hashing follows the base class.
 */
using System;
using System.Data.SqlTypes;
using Csla;

namespace FASTER.MotorPool.Common
{

    /// <summary>
    /// This is the criteria object for Reservation object.
    /// </summary>
    [Serializable()]
    public class ReservationViewCriteria : CriteriaBase<ReservationViewCriteria>
    {
        public ReservationViewCriteria()
        {
        }
       
        #region Properties of Property

        public static readonly PropertyInfo<Nullable<Int32>> ReservationIDProperty = RegisterProperty<Nullable<Int32>>(p => p.ReservationID);
        public Nullable<Int32> ReservationID
        {
            get { return ReadProperty(ReservationIDProperty); }
            set { LoadProperty(ReservationIDProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> AssetIDProperty = RegisterProperty<Nullable<Int32>>(p => p.AssetID);
        public Nullable<Int32> AssetID
        {
            get { return ReadProperty(AssetIDProperty); }
            set { LoadProperty(AssetIDProperty, value); }
        }

        /// <summary>
        /// ReservationType cannot be null, so a caller that never sets it passes 0, which cannot be
        /// told apart from an explicit 0.
        /// </summary>
        public static readonly PropertyInfo<int> ReservationTypeProperty = RegisterProperty<int>(p => p.ReservationType);
        public int ReservationType
        {
            get { return ReadProperty(ReservationTypeProperty); }
            set { LoadProperty(ReservationTypeProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> ReservationStatusIDProperty = RegisterProperty<Nullable<Int32>>(p => p.ReservationStatusID);
        public Nullable<Int32> ReservationStatusID
        {
            get { return ReadProperty(ReservationStatusIDProperty); }
            set { LoadProperty(ReservationStatusIDProperty, value); }
        }

        /// <summary>
        /// BusinessRuleSet is kept as free text; nothing here checks it against any known set of
        /// names.
        /// </summary>
        public static readonly PropertyInfo<string> BusinessRuleSetProperty = RegisterProperty<string>(p => p.BusinessRuleSet);
        public string BusinessRuleSet
        {
            get { return ReadProperty(BusinessRuleSetProperty); }
            set { LoadProperty(BusinessRuleSetProperty, value); }
        }

        /// <summary>
        /// DispatchDateTime, ReturnDateTime and CheckOutDispatchDateTime are stored independently,
        /// with no ordering check among them.
        /// </summary>
        public static readonly PropertyInfo<Nullable<DateTime>> DispatchDateTimeProperty = RegisterProperty<Nullable<DateTime>>(p => p.DispatchDateTime);
        public Nullable<DateTime> DispatchDateTime
        {
            get { return ReadProperty(DispatchDateTimeProperty); }
            set { LoadProperty(DispatchDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<DateTime>> ReturnDateTimeProperty = RegisterProperty<Nullable<DateTime>>(p => p.ReturnDateTime);
        public Nullable<DateTime> ReturnDateTime
        {
            get { return ReadProperty(ReturnDateTimeProperty); }
            set { LoadProperty(ReturnDateTimeProperty, value); }
        }

        /// <summary>
        /// ReservationNumber is a nullable 64-bit value, so numbers beyond the Int32 range fit,
        /// unlike the Int32 id fields.
        /// </summary>
        public static readonly PropertyInfo<Nullable<Int64>> ReservationNumberProperty = RegisterProperty<Nullable<Int64>>(p => p.ReservationNumber);
        public Nullable<Int64> ReservationNumber
        {
            get { return ReadProperty(ReservationNumberProperty); }
            set { LoadProperty(ReservationNumberProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<DateTime>> CheckOutDispatchDateTimeProperty = RegisterProperty<Nullable<DateTime>>(p => p.CheckOutDispatchDateTime);
        public Nullable<DateTime> CheckOutDispatchDateTime
        {
            get { return ReadProperty(CheckOutDispatchDateTimeProperty); }
            set { LoadProperty(CheckOutDispatchDateTimeProperty, value); }
        }

        #endregion

    }
}

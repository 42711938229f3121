/*
 * Carries the filter values for a reservation search as a CSLA criteria object. Each value is a
 * managed property: it is registered once in a static PropertyInfo field and stored in the base
 * class's field manager, not in a backing field. Callers fill in the properties and pass the
 * object on, and nothing here validates or combines them. The ID filters and the date window are
 * nullable, so a value that was not given reads as null. The pickup and return locations, the
 * flags and the user type are plain values that read as 0 or false when never set.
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
    public class ActiveReservationSearchCriteria : Csla.CriteriaBase<ActiveReservationSearchCriteria>
    {
        /// <summary>
        /// RegisterProperty ties this static descriptor to the ReservationID property through the
        /// lambda. The getter and setter both pass the same descriptor, so the value is kept in the
        /// field manager under that registration.
        /// </summary>
        public static readonly PropertyInfo<int?> ReservationIDProperty = RegisterProperty<int?>(p => p.ReservationID);
        public int? ReservationID
        {
            get { return ReadProperty<int?>(ReservationIDProperty); }
            // LoadProperty stores the value directly, without going through business rules or
            // authorization checks. Every setter in this class uses this same path.
            set { LoadProperty<int?>(ReservationIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> AssetIDProperty = RegisterProperty<int?>(p => p.AssetID);
        public int? AssetID
        {
            get { return ReadProperty<int?>(AssetIDProperty); }
            set { LoadProperty<int?>(AssetIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        public int? LocationID
        {
            get { return ReadProperty<int?>(LocationIDProperty); }
            set { LoadProperty<int?>(LocationIDProperty, value); }
        }

        /// <summary>
        /// Unlike the nullable IDs above, PickupLocationID and ReturnLocationID cannot be null. An
        /// unset value reads as 0, so it cannot be told apart from an explicit 0.
        /// </summary>
        public static readonly PropertyInfo<int> PickupLocationIDProperty = RegisterProperty<int>(p => p.PickupLocationID);
        public int PickupLocationID
        {
            get { return ReadProperty<int>(PickupLocationIDProperty); }
            set { LoadProperty<int>(PickupLocationIDProperty, value); }
        }

        public static readonly PropertyInfo<int> ReturnLocationIDProperty = RegisterProperty<int>(p => p.ReturnLocationID);
        public int ReturnLocationID
        {
            get { return ReadProperty<int>(ReturnLocationIDProperty); }
            set { LoadProperty<int>(ReturnLocationIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> DepartmentIDProperty = RegisterProperty<int?>(p => p.DepartmentID);
        public int? DepartmentID
        {
            get { return ReadProperty<int?>(DepartmentIDProperty); }
            set { LoadProperty<int?>(DepartmentIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> UserIDProperty = RegisterProperty<int?>(p => p.UserID);
        public int? UserID
        {
            get { return ReadProperty<int?>(UserIDProperty); }
            set { LoadProperty<int?>(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsEmployeeProperty = RegisterProperty<bool>(p => p.IsEmployee);
        public bool IsEmployee
        {
            get { return ReadProperty<bool>(IsEmployeeProperty); }
            set { LoadProperty<bool>(IsEmployeeProperty, value); }
        }

        /// <summary>
        /// StartDateTime and EndDateTime are stored exactly as given. The class sets no ordering
        /// between them, and either one may be null while the other is set.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> StartDateTimeProperty = RegisterProperty<DateTime?>(p => p.StartDateTime);
        public DateTime? StartDateTime
        {
            get { return ReadProperty<DateTime?>(StartDateTimeProperty); }
            set { LoadProperty<DateTime?>(StartDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<DateTime?> EndDateTimeProperty = RegisterProperty<DateTime?>(p => p.EndDateTime);
        public DateTime? EndDateTime
        {
            get { return ReadProperty<DateTime?>(EndDateTimeProperty); }
            set { LoadProperty<DateTime?>(EndDateTimeProperty, value); }
        }

        /// <summary>
        /// IsUtcDate is only a separate flag. The two DateTime values keep whatever Kind the caller
        /// gave them, because LoadProperty stores them unchanged.
        /// </summary>
        public static readonly PropertyInfo<bool> IsUtcDateProperty = RegisterProperty<bool>(p => p.IsUtcDate);
        public bool IsUtcDate
        {
            get { return ReadProperty<bool>(IsUtcDateProperty); }
            set { LoadProperty<bool>(IsUtcDateProperty, value); }
        }

        public static readonly PropertyInfo<bool> SkipCheckAvailabilityProperty = RegisterProperty<bool>(p => p.SkipCheckAvailability);
        public bool SkipCheckAvailability
        {
            get { return ReadProperty<bool>(SkipCheckAvailabilityProperty); }
            set { LoadProperty<bool>(SkipCheckAvailabilityProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsDispatchReservationProperty = RegisterProperty<bool>(p => p.IsDispatchReservation);
        public bool IsDispatchReservation
        {
            get { return ReadProperty<bool>(IsDispatchReservationProperty); }
            set { LoadProperty<bool>(IsDispatchReservationProperty, value); }
        }

        /// <summary>
        /// UserType is a plain int rather than an enum, so any integer is accepted and an unset
        /// value reads as 0.
        /// </summary>
        public static readonly PropertyInfo<int> UserTypeProperty = RegisterProperty<int>(p => p.UserType);
        public int UserType
        {
            get { return ReadProperty<int>(UserTypeProperty); }
            set { LoadProperty<int>(UserTypeProperty, value); }
        }
        /// <summary>
        /// The public parameterless constructor lets code create the object empty and then set only
        /// the properties it needs.
        /// </summary>
        public ActiveReservationSearchCriteria() { }
    }
}

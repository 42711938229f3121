/*
 * Holds the filter values for a reservation calendar lookup in a serializable CSLA criteria
 * object, which can travel through the data portal to the data access code. Each value is a
 * managed field registered with CSLA's field manager and is read and written through ReadProperty
 * and LoadProperty, which bypass authorization and business rules. Seven of the seventeen setters
 * also call OnPropertyChanged so that bound views refresh, and the other ten store their value
 * silently. GetHashCode is built from the field manager's contents through a shared helper.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// The attribute lets the criteria be serialized when it crosses the data portal; without it
    /// that transfer fails.
    /// </summary>
    [Serializable]
    public class CalendarReservationCriteria : CriteriaBase<CalendarReservationCriteria>
    {
        /// <summary>
        /// CSLA needs a public parameterless constructor to create and deserialize the object.
        /// Unset fields read as their type's default: null for nullables, 0, false or
        /// DateTime.MinValue.
        /// </summary>
        public CalendarReservationCriteria(){}

        #region Properties
        /// <summary>
        /// Registration runs once per type in a static initializer, and the lambda ties the field
        /// to the property by name, so renaming the property keeps the registration in step.
        /// </summary>
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        public int? LocationID
        {
            get => ReadProperty(LocationIDProperty);
            set
            {
                // LoadProperty stores the value but raises no change event, so the explicit
                // notification below is the only signal a bound calendar view gets.
                LoadProperty(LocationIDProperty, value);
                // This comes after the store so that listeners reading the property see the new
                // value.
                OnPropertyChanged(LocationIDProperty);
            }
        }

        public static readonly PropertyInfo<int> ActiveIndexProperty = RegisterProperty<int>(p => p.ActiveIndex);
        public int ActiveIndex
        {
            get => ReadProperty(ActiveIndexProperty);
            set
            {
                LoadProperty(ActiveIndexProperty, value);
                OnPropertyChanged(ActiveIndexProperty);
            }
        }

        /// <summary>
        /// Being non-nullable, this reads DateTime.MinValue until it is assigned, so callers cannot
        /// tell "unset" from that value.
        /// </summary>
        public static readonly PropertyInfo<DateTime> CurrentDateProperty = RegisterProperty<DateTime>(p => p.CurrentDate);
        public DateTime CurrentDate
        {
            get => ReadProperty(CurrentDateProperty);
            set
            {
                LoadProperty(CurrentDateProperty, value);
                OnPropertyChanged(CurrentDateProperty);
            }
        }

        public static readonly PropertyInfo<int?> AssetIDProperty = RegisterProperty<int?>(p => p.AssetID);
        public int? AssetID
        {
            get => ReadProperty(AssetIDProperty);
            set
            {
                // Unlike the properties above, this setter raises no PropertyChanged, so a view
                // bound to AssetID does not refresh when code changes it.
                LoadProperty(AssetIDProperty, value);
            }
        }

        public static readonly PropertyInfo<string> RentalTypeProperty = RegisterProperty<string>(p => p.RentalType);
        public string RentalType
        {
            get => ReadProperty(RentalTypeProperty);
            set
            {
                LoadProperty(RentalTypeProperty, value);
                OnPropertyChanged(RentalTypeProperty);
            }
        }

        public static readonly PropertyInfo<string> RentalClassProperty = RegisterProperty<string>(p => p.RentalClass);
        public string RentalClass
        {
            get => ReadProperty(RentalClassProperty);
            set
            {
                LoadProperty(RentalClassProperty, value);
                OnPropertyChanged(RentalClassProperty);
            }
        }

        public static readonly PropertyInfo<bool> IncludeClosedProperty = RegisterProperty<bool>(p => p.IncludeClosed);
        public bool IncludeClosed
        {
            get => ReadProperty(IncludeClosedProperty);
            set
            {
                LoadProperty(IncludeClosedProperty, value);
                OnPropertyChanged(IncludeClosedProperty);
            }
        }

        /// <summary>
        /// The nullable bool gives three states, and null is kept distinct from false.
        /// </summary>
        public static readonly PropertyInfo<bool?> ShowAssetNotAvailableForReservationProperty = RegisterProperty<bool?>(p => p.ShowAssetNotAvailableForReservation);
        public bool? ShowAssetNotAvailableForReservation
        {
            get => ReadProperty(ShowAssetNotAvailableForReservationProperty);
            set
            {
                LoadProperty(ShowAssetNotAvailableForReservationProperty, value);
                OnPropertyChanged(ShowAssetNotAvailableForReservationProperty);
            }
        }
        /// <summary>
        /// From here to the end of the class, no setter raises change notification; the values only
        /// take effect when the criteria is read.
        /// </summary>
        public static readonly PropertyInfo<bool> FromCalendarProperty = RegisterProperty<bool>(p => p.FromCalendar);
        public bool FromCalendar
        {
            get => ReadProperty(FromCalendarProperty);
            set
            {
                LoadProperty(FromCalendarProperty, value);
            }
        }

        public static readonly PropertyInfo<int> ReservationIDProperty = RegisterProperty<int>(p => p.ReservationID);
        public int ReservationID
        {
            get => ReadProperty(ReservationIDProperty);
            set
            {
                LoadProperty(ReservationIDProperty, value);
            }
        }

        public static readonly PropertyInfo<string> ReservationNumberProperty = RegisterProperty<string>(p => p.ReservationNumber);
        public string ReservationNumber
        {
            get => ReadProperty(ReservationNumberProperty);
            set
            {
                LoadProperty(ReservationNumberProperty, value);
            }
        }

        public static readonly PropertyInfo<int> DomainIDProperty = RegisterProperty<int>(p => p.DomainID);
        public int DomainID
        {
            get => ReadProperty(DomainIDProperty);
            set
            {
                LoadProperty(DomainIDProperty, value);
            }
        }

        public static readonly PropertyInfo<int> MenuIDProperty = RegisterProperty<int>(p => p.MenuID);
        public int MenuID
        {
            get => ReadProperty(MenuIDProperty);
            set
            {
                LoadProperty(MenuIDProperty, value);
            }
        }

        /// <summary>
        /// StartDate and EndDate cannot be null and read DateTime.MinValue when unset. Nothing in
        /// this class checks that EndDate falls after StartDate.
        /// </summary>
        public static readonly PropertyInfo<DateTime> StartDateProperty = RegisterProperty<DateTime>(p => p.StartDate);
        public DateTime StartDate
        {
            get => ReadProperty(StartDateProperty);
            set
            {
                LoadProperty(StartDateProperty, value);
            }
        }

        public static readonly PropertyInfo<DateTime> EndDateProperty = RegisterProperty<DateTime>(p => p.EndDate);
        public DateTime EndDate
        {
            get => ReadProperty(EndDateProperty);
            set
            {
                LoadProperty(EndDateProperty, value);
            }
        }

        /// <summary>
        /// The visible range bounds are nullable, unlike StartDate and EndDate, so an unset bound
        /// reads as null rather than DateTime.MinValue.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> VisibleRangeStartDateProperty = RegisterProperty<DateTime?>(p => p.VisibleRangeStartDate);
        public DateTime? VisibleRangeStartDate
        {
            get => ReadProperty(VisibleRangeStartDateProperty);
            set
            {
                LoadProperty(VisibleRangeStartDateProperty, value);
            }
        }

        public static readonly PropertyInfo<DateTime?> VisibleRangeEndDateProperty = RegisterProperty<DateTime?>(p => p.VisibleRangeEndDate);
        public DateTime? VisibleRangeEndDate
        {
            get => ReadProperty(VisibleRangeEndDateProperty);
            set
            {
                LoadProperty(VisibleRangeEndDateProperty, value);
            }
        }


        #endregion


        /// <summary>
        /// The hash comes from the shared helper applied to this object's field manager rather than
        /// from the base implementation, so it depends on the stored field values.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}

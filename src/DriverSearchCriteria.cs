/*
 * Carries the filters, paging and sorting values for a driver search in a serializable CSLA
 * criteria object. Every value is a managed field written with LoadProperty, which bypasses rules
 * and raises no change events. Pickup and return times are held both as plain values and as
 * separate UTC values, and nothing in this class converts or keeps the two in step, so callers set
 * each pair themselves. Most fields are nullable, and null means unset. The hash is derived from
 * the field manager through a shared helper.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class DriverSearchCriteria : CriteriaBase<DriverSearchCriteria>
    {

        #region Constructor
        public DriverSearchCriteria() { }
        #endregion

        #region Properties

        /// <summary>
        /// This and ReturnDateTime are stored exactly as given, with no time zone conversion.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> PickUpDateTimeProperty = RegisterProperty<DateTime?>(p => p.PickUpDateTime);
        public DateTime? PickUpDateTime
        {
            get => ReadProperty(PickUpDateTimeProperty);
            set => LoadProperty(PickUpDateTimeProperty, value);
        }
        
        public static readonly PropertyInfo<DateTime?> ReturnDateTimeProperty = RegisterProperty<DateTime?>(p => p.ReturnDateTime);
        public DateTime? ReturnDateTime
        {
            get => ReadProperty(ReturnDateTimeProperty);
            set => LoadProperty(ReturnDateTimeProperty, value);
        }
        
        /// <summary>
        /// These UTC values are independent fields, so changing PickUpDateTime does not update
        /// UtcPickUpDateTime.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> UtcPickUpDateTimeProperty = RegisterProperty<DateTime?>(p => p.UtcPickUpDateTime);
        public DateTime? UtcPickUpDateTime
        {
            get => ReadProperty(UtcPickUpDateTimeProperty);
            set => LoadProperty(UtcPickUpDateTimeProperty, value);
        }

        public static readonly PropertyInfo<DateTime?> UtcReturnDateTimeProperty = RegisterProperty<DateTime?>(p => p.UtcReturnDateTime);
        public DateTime? UtcReturnDateTime
        {
            get => ReadProperty(UtcReturnDateTimeProperty);
            set => LoadProperty(UtcReturnDateTimeProperty, value);
        }

        public static readonly PropertyInfo<Int32?> LocationIDProperty = RegisterProperty<Int32?>(p => p.LocationID);
        public Int32? LocationID
        {
            get => ReadProperty(LocationIDProperty);
            set => LoadProperty(LocationIDProperty, value);
        }        
        /// <summary>
        /// The return location is a separate filter from LocationID. Both may be null, and nothing
        /// here requires them to match.
        /// </summary>
        public static readonly PropertyInfo<Int32?> ReturnLocationIDProperty = RegisterProperty<Int32?>(p => p.ReturnLocationID);
        public Int32? ReturnLocationID
        {
            get => ReadProperty(ReturnLocationIDProperty);
            set => LoadProperty(ReturnLocationIDProperty, value);
        }
        
        public static readonly PropertyInfo<Int32?> DepartmentIDProperty = RegisterProperty<Int32?>(p => p.DepartmentID);
        public Int32? DepartmentID
        {
            get => ReadProperty(DepartmentIDProperty);
            set => LoadProperty(DepartmentIDProperty, value);
        }

        public static readonly PropertyInfo<String> DriverNameProperty = RegisterProperty<String>(p => p.DriverName);
        public String DriverName
        {
            get => ReadProperty(DriverNameProperty);
            set => LoadProperty(DriverNameProperty, value);
        }
        
        public static readonly PropertyInfo<Int32?> UserIDProperty = RegisterProperty<Int32?>(p => p.UserID);
        public Int32? UserID
        {
            get => ReadProperty(UserIDProperty);
            set => LoadProperty(UserIDProperty, value);
        }

        public static readonly PropertyInfo<Int32?> DriverIDProperty = RegisterProperty<Int32?>(p => p.DriverID);
        public Int32? DriverID
        {
            get => ReadProperty(DriverIDProperty);
            set => LoadProperty(DriverIDProperty, value);
        }

        /// <summary>
        /// IsBatchReservation is a plain bool and reads false unless set.
        /// </summary>
        public static readonly PropertyInfo<bool> IsBatchReservationProperty = RegisterProperty<bool>(p => p.IsBatchReservation);
        public bool IsBatchReservation
        {
            get => ReadProperty(IsBatchReservationProperty);
            set => LoadProperty(IsBatchReservationProperty, value);
        }
        
        /// <summary>
        /// This holds several driver IDs in a single string. Its format is not defined or checked
        /// in this class.
        /// </summary>
        public static readonly PropertyInfo<String> SelectedDriverIDsProperty = RegisterProperty<String>(p => p.SelectedDriverIDs);
        public String SelectedDriverIDs
        {
            get => ReadProperty(SelectedDriverIDsProperty);
            set => LoadProperty(SelectedDriverIDsProperty, value);
        }

        /// <summary>
        /// Page number and size are nullable, so either can be left null. Nothing here checks that
        /// they are positive.
        /// </summary>
        public static readonly PropertyInfo<Int32?> PageNumberProperty = RegisterProperty<Int32?>(p => p.PageNumber);
        public Int32? PageNumber
        {
            get => ReadProperty(PageNumberProperty);
            set => LoadProperty(PageNumberProperty, value);
        }

        public static readonly PropertyInfo<Int32?> PageSizeProperty = RegisterProperty<Int32?>(p => p.PageSize);
        public Int32? PageSize
        {
            get => ReadProperty(PageSizeProperty);
            set => LoadProperty(PageSizeProperty, value);
        }

        /// <summary>
        /// TotalRecords is non-nullable and reads 0 until something assigns it.
        /// </summary>
        public static readonly PropertyInfo<Int32> TotalRecordsProperty = RegisterProperty<Int32>(p => p.TotalRecords);
        public Int32 TotalRecords
        {
            get => ReadProperty(TotalRecordsProperty);
            set => LoadProperty(TotalRecordsProperty, value);
        }

        /// <summary>
        /// The sort column and direction are free strings with no validation here.
        /// </summary>
        public static readonly PropertyInfo<String> SortingColumnProperty = RegisterProperty<String>(p => p.SortingColumn);
        public String SortingColumn
        {
            get => ReadProperty(SortingColumnProperty);
            set => LoadProperty(SortingColumnProperty, value);
        }

        public static readonly PropertyInfo<String> SortTypeProperty = RegisterProperty<String>(p => p.SortType);
        public String SortType
        {
            get => ReadProperty(SortTypeProperty);
            set => LoadProperty(SortTypeProperty, value);
        }
        
        /// <summary>
        /// ExcludeSelf defaults to false when not set.
        /// </summary>
        public static readonly PropertyInfo<bool> ExcludeSelfProperty = RegisterProperty<bool>(p => p.ExcludeSelf);
        public bool ExcludeSelf
        {
            get => ReadProperty(ExcludeSelfProperty);
            set => LoadProperty(ExcludeSelfProperty, value);
        }

        /// <summary>
        /// This is nullable, so no preferred driver is indicated by null rather than by 0.
        /// </summary>
        public static readonly PropertyInfo<int?> PreferredDriverIDProperty = RegisterProperty<int?>(p => p.PreferredDriverID);
        public int? PreferredDriverID
        {
            get => ReadProperty(PreferredDriverIDProperty);
            set => LoadProperty(PreferredDriverIDProperty, value);
        }

        #endregion

        /// <summary>
        /// The hash is computed from this object's registered field values through the shared
        /// helper.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}

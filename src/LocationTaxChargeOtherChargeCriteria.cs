/*
 * Carries nine parameters for location tax, charge and other-charge data as a CSLA criteria
 * object: a location ID, three nullable flags, paging values, a record count and sort settings.
 * Each property reads and writes a managed field registered in the Data Access region, so the
 * values live in the base class's field manager and not in private fields. The accessors do no
 * checks and store whatever they are given.
 */
#region Namespaces

using System;
using Csla;
using Csla.Core;
using System.Linq.Expressions;

#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region LocationTaxChargeOtherChargeCriteria

    /// <summary>
    /// Serializable marks the type for .NET serialization; CriteriaBase supplies the ReadProperty
    /// and LoadProperty plumbing that the accessors below rely on.
    /// </summary>
    [Serializable()]
    public class LocationTaxChargeOtherChargeCriteria : CriteriaBase<LocationTaxChargeOtherChargeCriteria>
    {
        #region Parameters

        public int LocationID
        {
            // ReadProperty looks up LocationIDProperty in the field manager; if nothing was
            // loaded, it yields the default for int, which is 0.
            get { return ReadProperty(LocationIDProperty); }
            // LoadProperty writes straight into the field manager without authorization or rule
            // checks, so any value is accepted, including 0 or a negative number.
            set { LoadProperty(LocationIDProperty, value); }
        }
        /// <summary>
        /// This flag is nullable, so null is kept apart from false and the code that reads the
        /// criteria can tell an unset flag from an explicit false.
        /// </summary>
        public bool? IsApplyToAllReservation
        {
            get { return ReadProperty(IsApplyToAllReservationProperty); }
            set { LoadProperty(IsApplyToAllReservationProperty, value); }
        }
        public bool? OnlyAssignedCharge
        {
            get { return ReadProperty(OnlyAssignedChargeProperty); }
            set { LoadProperty(OnlyAssignedChargeProperty, value); }
        }
        public bool? IsObsolete
        {
            get { return ReadProperty(IsObsoleteProperty); }
            set { LoadProperty(IsObsoleteProperty, value); }
        }
        /// <summary>
        /// PageNumber and PageSize are both nullable, and nothing here checks that they are
        /// positive or that both are set together.
        /// </summary>
        public int? PageNumber
        {
            get { return ReadProperty(PageNumberProperty); }
            set { LoadProperty(PageNumberProperty, value); }
        }
        public int? PageSize
        {
            get { return ReadProperty(PageSizeProperty); }
            set { LoadProperty(PageSizeProperty, value); }
        }
        public int TotalRecords
        {
            get { return ReadProperty(TotalRecordsProperty); }
            set { LoadProperty(TotalRecordsProperty, value); }
        }
        /// <summary>
        /// The sort column and sort direction are free strings, and this class runs no whitelist or
        /// format check on them.
        /// </summary>
        public string SortingColumn
        {
            get { return ReadProperty(SortingColumnProperty); }
            set { LoadProperty(SortingColumnProperty, value); }
        }
        public string SortType
        {
            get { return ReadProperty(SortTypeProperty); }
            set { LoadProperty(SortTypeProperty, value); }
        }

        #endregion Parameters

        #region Constructors

        /// <summary>
        /// The constructor takes no parameters so that serializers and callers can create an empty
        /// instance and then fill it through the setters.
        /// </summary>
        public LocationTaxChargeOtherChargeCriteria() { }

        #endregion Constructors

        #region Data Access

        /// <summary>
        /// Static initializers run in textual order before any instance is used, so these
        /// registrations are in place before the accessors above can run, even though they appear
        /// later in the file. Each lambda names its property, which ties the registration to that
        /// property.
        /// </summary>
        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        public static readonly PropertyInfo<bool?> IsApplyToAllReservationProperty = RegisterProperty<bool?>(p => p.IsApplyToAllReservation);
        public static readonly PropertyInfo<bool?> OnlyAssignedChargeProperty = RegisterProperty<bool?>(p => p.OnlyAssignedCharge);
        public static readonly PropertyInfo<bool?> IsObsoleteProperty = RegisterProperty<bool?>(p => p.IsObsolete);
        public static readonly PropertyInfo<int?> PageNumberProperty = RegisterProperty<int?>(p => p.PageNumber);
        public static readonly PropertyInfo<int?> PageSizeProperty = RegisterProperty<int?>(p => p.PageSize);
        public static readonly PropertyInfo<int> TotalRecordsProperty = RegisterProperty<int>(p => p.TotalRecords);
        public static readonly PropertyInfo<string> SortingColumnProperty = RegisterProperty<string>(p => p.SortingColumn);
        public static readonly PropertyInfo<string> SortTypeProperty = RegisterProperty<string>(p => p.SortType);

        #endregion Data Access
    }
    #endregion LocationTaxChargeOtherChargeCriteria
}

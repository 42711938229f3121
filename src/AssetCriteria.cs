/*
 * Carries asset search and lookup parameters as a serializable CSLA criteria object. It holds
 * identifiers, names, date values and boolean switches in managed fields, each registered through
 * a static PropertyInfo member. Every getter reads through ReadProperty and every setter writes
 * through LoadProperty, so values go straight into the field manager without authorization checks
 * or business rules. Only five setters (AssetNumber, Year, LocationID, LocationName and
 * ExactMatch) also raise a property-changed notification, so data-bound views are told about
 * changes to those five alone. The hash code comes from the whole field manager, so two instances
 * loaded with the same values can hash alike.
 */
using System;
using Csla;
using System.Data.SqlTypes;
using Csla.Security;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// This is the criteria object for Asset object.
    /// </summary>
    [Serializable()]
    public class AssetCriteria : CriteriaBase<AssetCriteria>
    {
        /// <summary>
        /// The constructor sets nothing, so a new instance starts with every managed field at its
        /// type default until a caller loads it.
        /// </summary>
        public AssetCriteria()
        {

        }

        /// <summary>
        /// RegisterProperty runs in a static initializer, so the PropertyInfo exists before any
        /// instance reads or loads the field; being nullable, HistoryID can hold "not given"
        /// separately from a real 0.
        /// </summary>
        public static readonly PropertyInfo<Nullable<Int32>> HistoryIDProperty = RegisterProperty<Nullable<Int32>>(p => p.HistoryID);
        public Nullable<Int32> HistoryID
        {
            get { return ReadProperty(HistoryIDProperty); }
            set { LoadProperty(HistoryIDProperty, value); }
        }

        /// <summary>
        /// UserID is a plain int, so an unset value reads back as 0 and cannot be told apart from a
        /// user id of 0.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }
        
        /// <summary>
        /// AssetID is also non-nullable, so it defaults to 0 when no asset is set, unlike the
        /// nullable ids below.
        /// </summary>
        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetID);
        public int AssetID
        {
            get { return ReadProperty(AssetIDProperty); }
            set { LoadProperty(AssetIDProperty, value); }
        }
              
        /// <summary>
        /// The list is held as a single string; nothing here parses or validates its format, so any
        /// separator rules are up to the code that reads it.
        /// </summary>
        public static readonly PropertyInfo<string> SelectedAssetIDListProperty = RegisterProperty<string>(p => p.SelectedAssetIDList);
        public string SelectedAssetIDList
        {
            get { return ReadProperty(SelectedAssetIDListProperty); }
            set { LoadProperty(SelectedAssetIDListProperty, value); }
        }

        public static readonly PropertyInfo<string> AssetNumberProperty = RegisterProperty<string>(p => p.AssetNumber);
        public string AssetNumber
        {
            get { return ReadProperty(AssetNumberProperty); }
            set 
            { 
                // The value is loaded before the notification is raised, so a handler that reads
                // AssetNumber during the event already sees the new value; reversing the two calls
                // would give handlers the old one.
                LoadProperty(AssetNumberProperty, value);
                OnPropertyChanged(AssetNumberProperty);
               
            }
        }

        public static readonly PropertyInfo<Nullable<Int32>> YearProperty = RegisterProperty<Nullable<Int32>>(p => p.Year);
        public Nullable<Int32> Year
        {
            get { return ReadProperty(YearProperty); }
            set
            {
                // Same load-then-notify order as AssetNumber, so listeners read the updated Year.
                LoadProperty(YearProperty, value);
                OnPropertyChanged(YearProperty);
               
            }
        }

        public static readonly PropertyInfo<Nullable<Int32>> MakeIDProperty = RegisterProperty<Nullable<Int32>>(p => p.MakeID);
        public Nullable<Int32> MakeID
        {
            get { return ReadProperty(MakeIDProperty); }
            set { LoadProperty(MakeIDProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> ModelIDProperty = RegisterProperty<Nullable<Int32>>(p => p.ModelID);
        public Nullable<Int32> ModelID
        {
            get { return ReadProperty(ModelIDProperty); }
            set { LoadProperty(ModelIDProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> LocationIDProperty = RegisterProperty<Nullable<Int32>>(p => p.LocationID);
        public Nullable<Int32> LocationID
        {
            get { return ReadProperty(LocationIDProperty); }
            set
            {
                // Unlike MakeID, ModelID and RentalClassID, a LocationID change is announced to
                // listeners, again after the value is stored.
                LoadProperty(LocationIDProperty, value);
                OnPropertyChanged(LocationIDProperty);
               
            }
        }
        
        public static readonly PropertyInfo<string> LocationNameProperty = RegisterProperty<string>(p => p.LocationName);
        public string LocationName
        {
            get { return ReadProperty(LocationNameProperty); }
            set
            {
                // LocationName is notified the same way, so a view bound to both location fields
                // is told about each one separately.
                LoadProperty(LocationNameProperty, value);
                OnPropertyChanged(LocationNameProperty);

            }
        }

        public static readonly PropertyInfo<Nullable<Int32>> RentalClassIDProperty = RegisterProperty<Nullable<Int32>>(p => p.RentalClassID);
        public Nullable<Int32> RentalClassID
        {
            get { return ReadProperty(RentalClassIDProperty); }
            set { LoadProperty(RentalClassIDProperty, value); }
        }
        
        public static readonly PropertyInfo<Nullable<Int32>> MeterTypeIDProperty = RegisterProperty<Nullable<Int32>>(p => p.MeterTypeID);
        public Nullable<Int32> MeterTypeID
        {
            get { return ReadProperty(MeterTypeIDProperty); }
            set { LoadProperty(MeterTypeIDProperty, value); }
        }

        /// <summary>
        /// ToDateTime and ActualToDateTime are independent nullable values; nothing here checks how
        /// either one relates to the other or to the effective dates.
        /// </summary>
        public static readonly PropertyInfo<Nullable<DateTime>> ToDateTimeProperty = RegisterProperty<Nullable<DateTime>>(p => p.ToDateTime);
        public Nullable<DateTime> ToDateTime
        {
            get { return ReadProperty(ToDateTimeProperty); }
            set { LoadProperty(ToDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<DateTime>> ActualToDateTimeProperty = RegisterProperty<Nullable<DateTime>>(p => p.ActualToDateTime);
        public Nullable<DateTime> ActualToDateTime
        {
            get { return ReadProperty(ActualToDateTimeProperty); }
            set { LoadProperty(ActualToDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<string> RentalClassNameProperty = RegisterProperty<string>(p => p.RentalClassName);
        public string RentalClassName
        {
            get { return ReadProperty(RentalClassNameProperty); }
            set { LoadProperty(RentalClassNameProperty, value); }
        }
       
        /// <summary>
        /// AssetStatusID and the AssetStatus text below are stored separately, and neither setter
        /// keeps the two consistent.
        /// </summary>
        public static readonly PropertyInfo<Nullable<Int32>> AssetStatusIDProperty = RegisterProperty<Nullable<Int32>>(p => p.AssetStatusID);
        public Nullable<Int32> AssetStatusID
        {
            get { return ReadProperty(AssetStatusIDProperty); }
            set { LoadProperty(AssetStatusIDProperty, value); }
        }

        public static readonly PropertyInfo<string> AssetStatusProperty = RegisterProperty<string>(p => p.AssetStatus);
        public string AssetStatus
        {
            get { return ReadProperty(AssetStatusProperty); }
            set { LoadProperty(AssetStatusProperty, value); }
        }

        public static readonly PropertyInfo<string> OrganizationProperty = RegisterProperty<string>(p => p.Organization);
        public string Organization
        {
            get { return ReadProperty(OrganizationProperty); }
            set { LoadProperty(OrganizationProperty, value); }
        }

        public static readonly PropertyInfo<string> DepartmentProperty = RegisterProperty<string>(p => p.Department);
        public string Department
        {
            get { return ReadProperty(DepartmentProperty); }
            set { LoadProperty(DepartmentProperty, value); }
        }

        public static readonly PropertyInfo<string> UsageCodeProperty = RegisterProperty<string>(p => p.UsageCode);
        public string UsageCode
        {
            get { return ReadProperty(UsageCodeProperty); }
            set { LoadProperty(UsageCodeProperty, value); }
        }

        public static readonly PropertyInfo<string> SiteProperty = RegisterProperty<string>(p => p.Site);
        public string Site
        {
            get { return ReadProperty(SiteProperty); }
            set { LoadProperty(SiteProperty, value); }
        }

        /// <summary>
        /// ExactMatch defaults to false when never set and, unlike the other boolean switches,
        /// notifies listeners when changed.
        /// </summary>
        public static readonly PropertyInfo<bool> ExactMatchProperty = RegisterProperty<bool>(p => p.ExactMatch);
        public bool ExactMatch
        {
            get { return ReadProperty(ExactMatchProperty); }
            set
            {
                // Load first, then notify, so bound controls reading ExactMatch in the handler get
                // the new value.
                LoadProperty(ExactMatchProperty, value);
                OnPropertyChanged(ExactMatchProperty);
            }
        }

        /// <summary>
        /// This and the other plain bool switches below default to false and change silently,
        /// without any notification.
        /// </summary>
        public static readonly PropertyInfo<bool> OnlyFutureTransfersProperty = RegisterProperty<bool>(p => p.OnlyFutureTransfers);
        public bool OnlyFutureTransfers
        {
            get { return ReadProperty(OnlyFutureTransfersProperty); }
            set { LoadProperty(OnlyFutureTransfersProperty, value); }
        }

        public static readonly PropertyInfo<bool> IncludeAssignAssetProperty = RegisterProperty<bool>(p => p.IncludeAssignAsset);
        public bool IncludeAssignAsset
        {
            get { return ReadProperty(IncludeAssignAssetProperty); }
            set { LoadProperty(IncludeAssignAssetProperty, value); }
        }

        /// <summary>
        /// EffectiveDateTime and EffectiveEndDateTime are not checked against each other, so an end
        /// earlier than the start is stored as given.
        /// </summary>
        public static readonly PropertyInfo<Nullable<DateTime>> EffectiveDateTimeProperty = RegisterProperty<Nullable<DateTime>>(p => p.EffectiveDateTime);
        public Nullable<DateTime> EffectiveDateTime
        {
            get { return ReadProperty(EffectiveDateTimeProperty); }
            set { LoadProperty(EffectiveDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<DateTime>> EffectiveEndDateTimeProperty = RegisterProperty<Nullable<DateTime>>(p => p.EffectiveEndDateTime);
        public Nullable<DateTime> EffectiveEndDateTime
        {
            get { return ReadProperty(EffectiveEndDateTimeProperty); }
            set { LoadProperty(EffectiveEndDateTimeProperty, value); }
        }
      
        public static readonly PropertyInfo<bool> AddAssetProperty = RegisterProperty<bool>(p => p.AddAsset);
        public bool AddAsset
        {
            get { return ReadProperty(AddAssetProperty); }
            set { LoadProperty(AddAssetProperty, value); }
        }

        public static readonly PropertyInfo<bool> AssignAssetProperty = RegisterProperty<bool>(p => p.AssignAsset);
        public bool AssignAsset
        {
            get { return ReadProperty(AssignAssetProperty); }
            set { LoadProperty(AssignAssetProperty, value); }
        }

        /// <summary>
        /// IsConcurrencyCheck is only stored here; whatever check it turns on happens in the code
        /// that receives the criteria.
        /// </summary>
        public static readonly PropertyInfo<bool> IsConcurrencyCheckProperty = RegisterProperty<bool>(p => p.IsConcurrencyCheck);
        public bool IsConcurrencyCheck
        {
            get { return ReadProperty(IsConcurrencyCheckProperty); }
            set { LoadProperty(IsConcurrencyCheckProperty, value); }
        }

        /// <summary>
        /// A nullable bool gives three states: true, false, and null for not given.
        /// </summary>
        public static readonly PropertyInfo<Nullable<bool>> IsAssetAvailableProperty = RegisterProperty<Nullable<bool>>(p => p.IsAssetAvailable);
        public Nullable<bool> IsAssetAvailable
        {
            get { return ReadProperty(IsAssetAvailableProperty); }
            set { LoadProperty(IsAssetAvailableProperty, value); }
        }

        /// <summary>
        /// SelectedIndex is stored without any range check, so negative or out-of-range values are
        /// kept exactly as set.
        /// </summary>
        public static readonly PropertyInfo<int> SelectedIndexProperty = RegisterProperty<int>(p => p.SelectedIndex);
        public int SelectedIndex
        {
            get { return ReadProperty(SelectedIndexProperty); }
            set { LoadProperty(SelectedIndexProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<bool>> ShowAssetNotAvailableForReservationProperty = RegisterProperty<Nullable<bool>>(p => p.ShowAssetNotAvailableForReservation);
        public Nullable<bool> ShowAssetNotAvailableForReservation
        {
            get { return ReadProperty(ShowAssetNotAvailableForReservationProperty); }
            set { LoadProperty(ShowAssetNotAvailableForReservationProperty, value); }
        }

        /// <summary>
        /// The hash is built from the field manager rather than object identity, so it changes
        /// whenever any loaded value changes; an instance should not be mutated while it sits in a
        /// hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
    }
}

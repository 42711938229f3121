/*
 * Collects the inputs of a reservation lookup: a user ID, optional pickup and return location IDs,
 * a reservation type ID, a list of combo box names and a nullable obsolete flag. Each value is a
 * managed CSLA property registered next to its accessor. The list uses CSLA's MobileList type so
 * it can be serialized together with the other fields. GetHashCode hands the field manager to a
 * shared helper.
 */
#region Namespaces

using Csla;
using Csla.Core;
using System;
using System.Linq.Expressions;

#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region ReservationLookupCriteria

    [Serializable()]
    public class ReservationLookupCriteria : CriteriaBase<ReservationLookupCriteria>
    {
        #region Parameters
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<ReservationLookupCriteria, int>(p => p.UserID);
        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<ReservationLookupCriteria, int?>(p => p.LocationID);
        public int? LocationID
        {
            get { return ReadProperty(LocationIDProperty); }
            set { LoadProperty(LocationIDProperty, value); }
        }
        public static readonly PropertyInfo<int?> ReturnLocationIDProperty = RegisterProperty<ReservationLookupCriteria, int?>(p => p.ReturnLocationID);
        public int? ReturnLocationID
        {
            get { return ReadProperty(ReturnLocationIDProperty); }
            set { LoadProperty(ReturnLocationIDProperty, value); }
        }
        /// <summary>
        /// ReservationTypeID is a non-nullable int, so an unset value reads as 0.
        /// </summary>
        public static readonly PropertyInfo<int> ReservationTypeIDProperty = RegisterProperty<ReservationLookupCriteria, int>(p => p.ReservationTypeID);

        public int ReservationTypeID
        {
            get { return ReadProperty(ReservationTypeIDProperty); }
            set { LoadProperty(ReservationTypeIDProperty, value); }
        }

        /// <summary>
        /// This property is a list rather than a single string, so one criteria object can carry
        /// several combo box names. MobileList is the CSLA list type that its mobile serializer can
        /// handle.
        /// </summary>
        public static readonly PropertyInfo<MobileList<string>> ComboBoxNameProperty = RegisterProperty<ReservationLookupCriteria, MobileList<string>>(p => p.ComboBoxName);
        public MobileList<string> ComboBoxName
        {
            get { return ReadProperty(ComboBoxNameProperty); }
            set { LoadProperty(ComboBoxNameProperty, value); }
        }
        /// <summary>
        /// The flag is nullable, so null is kept distinct from false.
        /// </summary>
        public static readonly PropertyInfo<bool?> IsObsoleteProperty = RegisterProperty<ReservationLookupCriteria, bool?>(p => p.IsObsolete);

        public bool? IsObsolete
        {
            get { return ReadProperty(IsObsoleteProperty); }
            set { LoadProperty(IsObsoleteProperty, value); }
        }

        #endregion

        #region Constructors

        public ReservationLookupCriteria() { }

        #endregion

        #region Common

        /// <summary>
        /// This passes FieldManager, which stores all six values including the list, to
        /// CommonFunction.GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }

        #endregion
    }
    #endregion
}

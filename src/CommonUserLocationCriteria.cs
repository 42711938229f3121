/*
 * Carries the user and location filters for a lookup of user locations in a serializable CSLA
 * criteria object. Values are managed fields set through LoadProperty, which skips rules and
 * raises no change events. Most filters are nullable, so null stays distinct from false or 0. A
 * list of combo box names travels with the criteria as a CSLA MobileList. The hash comes from the
 * field manager through a shared helper.
 */
using Csla;
using Csla.Core;
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class CommonUserLocationCriteria : CriteriaBase<CommonUserLocationCriteria>
    {        
        #region Properties
        /// <summary>
        /// UserID is the only non-nullable ID here, so it reads 0 until set, whereas CustomerUserID
        /// and LocationID read null.
        /// </summary>
        public static readonly PropertyInfo<Int32> UserIDProperty = RegisterProperty<Int32>(p => p.UserID);
        public Int32 UserID
        {
            get => ReadProperty(UserIDProperty);
            set => LoadProperty(UserIDProperty, value);
        }

        public static readonly PropertyInfo<Int32?> CustomerUserIDProperty = RegisterProperty<Int32?>(p => p.CustomerUserID);
        public Int32? CustomerUserID
        {
            get => ReadProperty(CustomerUserIDProperty);
            set => LoadProperty(CustomerUserIDProperty, value);
        }

        public static readonly PropertyInfo<Int32?> LocationIDProperty = RegisterProperty<Int32?>(p => p.LocationID);
        public Int32? LocationID
        {
            get => ReadProperty(LocationIDProperty);
            set => LoadProperty(LocationIDProperty, value);
        }

        /// <summary>
        /// Both obsolete flags are nullable, giving three states, and null stays distinct from
        /// false.
        /// </summary>
        public static readonly PropertyInfo<Boolean?> IsObsoleteProperty = RegisterProperty<Boolean?>(p => p.IsObsolete);
        public Boolean? IsObsolete
        {
            get => ReadProperty(IsObsoleteProperty);
            set => LoadProperty(IsObsoleteProperty, value);
        }

        public static readonly PropertyInfo<Boolean?> IsRentalPriceObsoleteProperty = RegisterProperty<Boolean?>(p => p.IsRentalPriceObsolete);
        public Boolean? IsRentalPriceObsolete
        {
            get => ReadProperty(IsRentalPriceObsoleteProperty);
            set => LoadProperty(IsRentalPriceObsoleteProperty, value);
        }

        /// <summary>
        /// This is a plain bool, so it reads false unless set.
        /// </summary>
        public static readonly PropertyInfo<Boolean> IsFillFutureRentalClassProperty = RegisterProperty<Boolean>(p => p.IsFillFutureRentalClass);
        public Boolean IsFillFutureRentalClass
        {
            get => ReadProperty(IsFillFutureRentalClassProperty);
            set => LoadProperty(IsFillFutureRentalClassProperty, value);
        }

        /// <summary>
        /// MobileList comes from Csla.Core and is a list CSLA's serializer can carry across the
        /// data portal. It starts null, so a caller must assign a list before adding names to it.
        /// </summary>
        public static readonly PropertyInfo<MobileList<string>> ComboBoxNameProperty = RegisterProperty<MobileList<string>>(p => p.ComboBoxName);
        public MobileList<string> ComboBoxName
        {
            get => ReadProperty(ComboBoxNameProperty);
            set => LoadProperty(ComboBoxNameProperty, value);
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

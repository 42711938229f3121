/*
 * Carries the location, class, user and pickup/return window filters for a rental price lookup in
 * a serializable CSLA criteria object. Every field is nullable, so any filter can be left unset,
 * and the setters store through LoadProperty without raising change events. GetHashCode is derived
 * from the field manager.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class RentalPriceSearchCriteria : CriteriaBase<RentalPriceSearchCriteria>
    {
        #region Constructor
        public RentalPriceSearchCriteria() { }
        #endregion

        #region Properties

        /// <summary>
        /// Every ID here is nullable, and null is kept distinct from 0.
        /// </summary>
        public static readonly PropertyInfo<Int32?> LocationIDProperty = RegisterProperty<Int32?>(p => p.LocationID);
        public Int32? LocationID
        {
            get => ReadProperty(LocationIDProperty);
            set => LoadProperty(LocationIDProperty, value);
        }        
        public static readonly PropertyInfo<Int32?> ClassIDProperty = RegisterProperty<Int32?>(p => p.ClassID);
        public Int32? ClassID
        {
            get => ReadProperty(ClassIDProperty);
            set => LoadProperty(ClassIDProperty, value);
        }

        public static readonly PropertyInfo<Int32?> UserIDProperty = RegisterProperty<Int32?>(p => p.UserID);
        public Int32? UserID
        {
            get => ReadProperty(UserIDProperty);
            set => LoadProperty(UserIDProperty, value);
        }        
        
        /// <summary>
        /// The pickup and return times are independent nullable values. Nothing in this class
        /// requires the return to come after the pickup or requires both to be set.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> PickupDateTimeProperty = RegisterProperty<DateTime?>(p => p.PickupDateTime);
        public DateTime? PickupDateTime
        {
            get => ReadProperty(PickupDateTimeProperty);
            set => LoadProperty(PickupDateTimeProperty, value);
        }

        public static readonly PropertyInfo<DateTime?> ReturnDateTimeProperty = RegisterProperty<DateTime?>(p => p.ReturnDateTime);
        public DateTime? ReturnDateTime
        {
            get => ReadProperty(ReturnDateTimeProperty);
            set => LoadProperty(ReturnDateTimeProperty, value);
        }
        #endregion

        /// <summary>
        /// The hash is built by the shared helper from the field manager's values rather than by
        /// the base implementation.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}

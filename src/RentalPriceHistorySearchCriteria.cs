/*
 * Carries the parameters for a rental price history search as a serializable CSLA criteria object.
 * It holds a class id, user id and location id as nullable ints, plus pickup and return
 * date-times, all stored through LoadProperty in managed fields with no change notification.
 * Unlike the other criteria types here, it has no GetHashCode override and so keeps the hash
 * inherited from its base class.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Common
{
    [Serializable()]
    public class RentalPriceHistorySearchCriteria : CriteriaBase<RentalPriceHistorySearchCriteria>
    {
        public RentalPriceHistorySearchCriteria()
        {
            
        }

         #region Properties of Property

        /// <summary>
        /// This uses the RegisterProperty overload that names the owning type explicitly; the
        /// registered field behaves the same as with the one-type-argument form used in the other
        /// criteria classes.
        /// </summary>
        public static readonly PropertyInfo<Nullable<Int32>> ClassIDProperty = RegisterProperty<RentalPriceHistorySearchCriteria, Nullable<Int32>>(p => p.ClassID);
        public Nullable<Int32> ClassID
        {
            get { return ReadProperty(ClassIDProperty); }
            set { LoadProperty(ClassIDProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> UserIDProperty = RegisterProperty<RentalPriceHistorySearchCriteria, Nullable<Int32>>(p => p.UserID);
        public Nullable<Int32> UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<Int32>> LocationIDProperty = RegisterProperty<RentalPriceHistorySearchCriteria, Nullable<Int32>>(p => p.LocationID);
        public Nullable<Int32> LocationID
        {
            get { return ReadProperty(LocationIDProperty); }
            set { LoadProperty(LocationIDProperty, value); }
        }
        
        /// <summary>
        /// PickupDateTime and ReturnDateTime are independent nullable values; nothing here requires
        /// the return to fall after the pickup, so a reversed range is stored as given.
        /// </summary>
        public static readonly PropertyInfo<Nullable<DateTime>> PickupDateTimeProperty = RegisterProperty<RentalPriceHistorySearchCriteria, Nullable<DateTime>>(p => p.PickupDateTime);
        public Nullable<DateTime> PickupDateTime
        {
            get { return ReadProperty(PickupDateTimeProperty); }
            set { LoadProperty(PickupDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<Nullable<DateTime>> ReturnDateTimeProperty = RegisterProperty<RentalPriceHistorySearchCriteria, Nullable<DateTime>>(p => p.ReturnDateTime);
        public Nullable<DateTime> ReturnDateTime
        {
            get { return ReadProperty(ReturnDateTimeProperty); }
            set { LoadProperty(ReturnDateTimeProperty, value); }
        }
        
      
        #endregion

    }
}

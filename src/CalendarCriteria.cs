/*
 * Carries the asset, the rental class and the pickup and return times for a calendar query, along
 * with a confirmation message string, as CSLA managed properties. Only RentalClassID and
 * PickUpDateTime raise a property-changed notification when set. The other setters store their
 * value without notifying anyone.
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
    public class CalendarCriteria : Csla.CriteriaBase<CalendarCriteria>
    {
        /// <summary>
        /// The static descriptors register in the textual order of their fields, so AssetID is
        /// registered first even though its property appears further down.
        /// </summary>
        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetID);
        public int RentalClassID
        {
            get { return ReadProperty<int>(RentalClassIDProperty); }
            // After storing the value, the setter raises PropertyChanged for RentalClassID itself,
            // so listeners bound to this object learn of the new class.
            set { LoadProperty<int>(RentalClassIDProperty, value);
                  OnPropertyChanged(RentalClassIDProperty);
            }
        }
        /// <summary>
        /// This descriptor is declared after the property that reads it. That works because the
        /// getter and setter only use it at run time, after every static initializer has run.
        /// </summary>
        public static readonly PropertyInfo<int> RentalClassIDProperty = RegisterProperty<int>(p => p.RentalClassID);

        public static readonly PropertyInfo<DateTime> PickUpDateTimeProperty = RegisterProperty<DateTime>(p => p.PickUpDateTime);
        public DateTime PickUpDateTime
        {
            get { return ReadProperty<DateTime>(PickUpDateTimeProperty); }
            set { LoadProperty<DateTime>(PickUpDateTimeProperty, value);
                OnPropertyChanged(PickUpDateTimeProperty);
            }
        }

        

        public int AssetID
        {
            get { return ReadProperty<int>(AssetIDProperty); }
            set { LoadProperty<int>(AssetIDProperty, value); }
        }

        public static readonly PropertyInfo<DateTime> ReturnDateTimeProperty = RegisterProperty<DateTime>(p => p.ReturnDateTime);
        public DateTime ReturnDateTime
        {
            get { return ReadProperty<DateTime>(ReturnDateTimeProperty); }
            set { LoadProperty<DateTime>(ReturnDateTimeProperty, value); }
        }

        public static readonly PropertyInfo<string> ConfirmMessageProperty = RegisterProperty<string>(p => p.ConfirmMessage);
        public string ConfirmMessage
        {
            get { return ReadProperty<string>(ConfirmMessageProperty); }
            set { LoadProperty<string>(ConfirmMessageProperty, value); }
        }

        public CalendarCriteria() { }
    }
}

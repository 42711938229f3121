/*
 * Packages the inputs of a rental class availability search. These are the requesting user by ID
 * and name, the pickup and return times, the pickup location by ID and name, and an optional
 * rental class by ID and name. All eight values are CSLA managed properties registered in the Data
 * Access region, and they are read and written only through ReadProperty and LoadProperty.
 * GetHashCode passes the field manager that holds them to a shared helper.
 */
#region Namespaces

using System;
using Csla;
using Csla.Core;
using System.Linq.Expressions;

#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region RentalClassAvailabilitySearchCriteria

    [Serializable()]
    public class RentalClassAvailabilitySearchCriteria : CriteriaBase<RentalClassAvailabilitySearchCriteria>
    {
        #region Parameters

        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }
        public string UserName
        {
            get { return ReadProperty(UserNameProperty); }
            set { LoadProperty(UserNameProperty, value); }
        }
        /// <summary>
        /// DateTime is not nullable, so an unset time reads as DateTime.MinValue. Nothing here
        /// checks that ReturnDateTime falls after PickupDateTime.
        /// </summary>
        public DateTime PickupDateTime
        {
            get { return ReadProperty(PickupDateTimeProperty); }
            set { LoadProperty(PickupDateTimeProperty, value); }
        }
        public DateTime ReturnDateTime
        {
            get { return ReadProperty(ReturnDateTimeProperty); }
            set { LoadProperty(ReturnDateTimeProperty, value); }
        }
        public int PickupLocationID
        {
            get { return ReadProperty(PickupLocationIDProperty); }
            set { LoadProperty(PickupLocationIDProperty, value); }
        }
        public string PickupLocation
        {
            get { return ReadProperty(PickupLocationProperty); }
            set { LoadProperty(PickupLocationProperty, value); }
        }
        /// <summary>
        /// RentalClassID is the only nullable ID in this class; UserID and PickupLocationID always
        /// hold a number, which is 0 if never set.
        /// </summary>
        public int? RentalClassID
        {
            get { return ReadProperty(RentalClassIDProperty); }
            set { LoadProperty(RentalClassIDProperty, value); }
        }
        public string RentalClass
        {
            get { return ReadProperty(RentalClassProperty); }
            set { LoadProperty(RentalClassProperty, value); }
        }

        #endregion Parameters

        #region Constructors

        /// <summary>
        /// The constructor takes no parameters so that an empty instance can be created first and
        /// then filled through the setters.
        /// </summary>
        public RentalClassAvailabilitySearchCriteria() { }

        #endregion Constructors

        #region Data Access

        /// <summary>
        /// These fields are declared after the properties, but static initializers still finish
        /// before any instance can read or write them.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public static readonly PropertyInfo<string> UserNameProperty = RegisterProperty<string>(p => p.UserName);
        public static readonly PropertyInfo<DateTime> PickupDateTimeProperty = RegisterProperty<DateTime>(p => p.PickupDateTime);
        public static readonly PropertyInfo<DateTime> ReturnDateTimeProperty = RegisterProperty<DateTime>(p => p.ReturnDateTime);
        public static readonly PropertyInfo<int> PickupLocationIDProperty = RegisterProperty<int>(p => p.PickupLocationID);
        public static readonly PropertyInfo<string> PickupLocationProperty = RegisterProperty<string>(p => p.PickupLocation);
        public static readonly PropertyInfo<int?> RentalClassIDProperty = RegisterProperty<int?>(p => p.RentalClassID);
        public static readonly PropertyInfo<string> RentalClassProperty = RegisterProperty<string>(p => p.RentalClass);

        #endregion Data Access

        #region Common



        /// <summary>
        /// The hash comes from CommonFunction.GetHashCode applied to FieldManager, which holds all
        /// eight registered values.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
        #endregion
    }


    #endregion RentalClassAvailabilitySearchCriteria
}

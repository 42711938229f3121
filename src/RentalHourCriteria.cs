/*
 * Holds an optional location ID and an optional user ID as CSLA managed properties, and takes its
 * hash code from the field manager through a shared helper.
 */
#region Namespaces

using Csla.Core;
using System;
using System.Linq.Expressions;
using Csla;
#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region RentalHourCriteria

    [Serializable()]
    public class RentalHourCriteria : CriteriaBase<RentalHourCriteria>
    {
        #region Parameters

        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<RentalHourCriteria, int?>(p => p.LocationID);
        public int? LocationID
        {
            get { return ReadProperty(LocationIDProperty); }
            set { LoadProperty(LocationIDProperty, value); }
        }

        /// <summary>
        /// Both IDs in this class are nullable, so either one can be left null instead of
        /// defaulting to 0.
        /// </summary>
        public static readonly PropertyInfo<int?> UserIDProperty = RegisterProperty<RentalHourCriteria, int?>(p => p.UserID);
        public int? UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        #endregion

        #region Constructors

        public RentalHourCriteria() { }

        #endregion

        #region Common

        /// <summary>
        /// This passes FieldManager, which stores both IDs, to CommonFunction.GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }

        #endregion
    }

    #endregion RentalHourCriteria
}

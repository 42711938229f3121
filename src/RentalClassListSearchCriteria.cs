/*
 * Carries three parameters for a rental class list: an optional location ID, a user ID and an
 * optional class ID. Each PropertyInfo is declared right beside its property using the
 * RegisterProperty form that takes two type arguments. The values live in the CSLA field manager,
 * which GetHashCode hands to a shared helper.
 */
#region Namespaces

using System;
using Csla;
using Csla.Core;
using System.Linq.Expressions;

#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region RentalClassListSearchCriteria

    [Serializable]
    public class RentalClassListSearchCriteria : CriteriaBase<RentalClassListSearchCriteria>
    {
        #region Parameters

        /// <summary>
        /// The explicit RentalClassListSearchCriteria type argument ties the registration to this
        /// class, and the lambda supplies the property name.
        /// </summary>
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<RentalClassListSearchCriteria, int?>(p => p.LocationID);
        public int? LocationID
        {
            get { return ReadProperty(LocationIDProperty); }
            set { LoadProperty(LocationIDProperty, value); }
        }

        /// <summary>
        /// UserID is a plain int, so it reads 0 until it is set, unlike the two nullable IDs.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<RentalClassListSearchCriteria, int>(p => p.UserID);
        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> ClassIDProperty = RegisterProperty<RentalClassListSearchCriteria, int?>(p => p.ClassID);
        public int? ClassID
        {
            get { return ReadProperty(ClassIDProperty); }
            set { LoadProperty(ClassIDProperty, value); }
        }
        #endregion
        #region Constructors

        public RentalClassListSearchCriteria() { }

        #endregion
        #region Common
        /// <summary>
        /// This passes FieldManager, which stores all three IDs, to CommonFunction.GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
        #endregion
    }

    #endregion
}

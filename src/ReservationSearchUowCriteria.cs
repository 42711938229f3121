/*
 * Gathers the parameters of a reservation search. These are five text filters (user location, user
 * department, location, reservation status and driver), two optional user IDs, a nullable obsolete
 * flag and a list of combo box names. Every value is a CSLA managed property whose PropertyInfo is
 * registered beside it using the form with two type arguments, so the values sit in the base
 * class's field manager. The class does no validation, and the setters store whatever they
 * receive.
 */
#region Namespaces

using Csla;
using Csla.Core;
using System;
using System.Linq.Expressions;
#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region ReservationSearchUowCriteria

    [Serializable()]
    public class ReservationSearchUowCriteria : CriteriaBase<ReservationSearchUowCriteria>
    {
        #region Parameters

        /// <summary>
        /// The five filters are plain strings, and this class runs no format or length checks on
        /// them.
        /// </summary>
        public static readonly PropertyInfo<string> UserLocationProperty = RegisterProperty<ReservationSearchUowCriteria, string>(p => p.UserLocation);
        public string UserLocation
        {
            get { return ReadProperty(UserLocationProperty); }
            set { LoadProperty(UserLocationProperty, value); }
        }

        public static readonly PropertyInfo<string> UserDepartmentProperty = RegisterProperty<ReservationSearchUowCriteria, string>(p => p.UserDepartment);
        public string UserDepartment
        {
            get { return ReadProperty(UserDepartmentProperty); }
            set { LoadProperty(UserDepartmentProperty, value); }
        }

        public static readonly PropertyInfo<string> LocationProperty = RegisterProperty<ReservationSearchUowCriteria, string>(p => p.Location);
        public string Location
        {
            get { return ReadProperty(LocationProperty); }
            set { LoadProperty(LocationProperty, value); }
        }

        /// <summary>
        /// ReservationStatus and ReservationDriver are held as text, not as numeric IDs.
        /// </summary>
        public static readonly PropertyInfo<string> ReservationStatusProperty = RegisterProperty<ReservationSearchUowCriteria, string>(p => p.ReservationStatus);

        public string ReservationStatus
        {
            get { return ReadProperty(ReservationStatusProperty); }
            set { LoadProperty(ReservationStatusProperty, value); }
        }

        public static readonly PropertyInfo<string> ReservationDriverProperty = RegisterProperty<ReservationSearchUowCriteria, string>(p => p.ReservationDriver);

        public string ReservationDriver
        {
            get { return ReadProperty(ReservationDriverProperty); }
            set { LoadProperty(ReservationDriverProperty, value); }
        }

        /// <summary>
        /// UserID and AdminUserID are separate nullable IDs, so a caller can supply either one,
        /// both or neither.
        /// </summary>
        public static readonly PropertyInfo<int?> UserIDProperty = RegisterProperty<ReservationSearchUowCriteria, int?>(p => p.UserID);

        public int? UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> AdminUserIDProperty = RegisterProperty<ReservationSearchUowCriteria, int?>(p => p.AdminUserID);

        public int? AdminUserID
        {
            get { return ReadProperty(AdminUserIDProperty); }
            set { LoadProperty(AdminUserIDProperty, value); }
        }

        /// <summary>
        /// The flag is nullable, so null stays distinct from false.
        /// </summary>
        public static readonly PropertyInfo<bool?> IsObsoleteProperty = RegisterProperty<ReservationSearchUowCriteria, bool?>(p => p.IsObsolete);

        public bool? IsObsolete
        {
            get { return ReadProperty(IsObsoleteProperty); }
            set { LoadProperty(IsObsoleteProperty, value); }
        }

        /// <summary>
        /// The list type is MobileList so that CSLA's mobile serializer can carry the names
        /// together with the other managed fields.
        /// </summary>
        public static readonly PropertyInfo<MobileList<string>> ComboBoxNameProperty = RegisterProperty<ReservationSearchUowCriteria, MobileList<string>>(p => p.ComboBoxName);

        public MobileList<string> ComboBoxName
        {
            get { return ReadProperty(ComboBoxNameProperty); }
            set { LoadProperty(ComboBoxNameProperty, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The constructor takes no parameters so that an empty instance can be created and then
        /// filled through the setters.
        /// </summary>
        public ReservationSearchUowCriteria() { }

        #endregion
    }

    #endregion ReservationSearchUowCriteria
}

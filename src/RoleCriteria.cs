/*
 * Carries the filter values for a role lookup through the CSLA data portal as registered managed
 * properties. Each PropertyInfo field names its property through the lambda, and the getter and
 * setter read and load the value in the field manager. The hash code comes from CommonFunction
 * applied to that field manager.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// RoleCriteria object provides properties to search Roles page.
    /// </summary>
    [Serializable]
    public class RoleCriteria : CriteriaBase<RoleCriteria>
    {
        public static readonly PropertyInfo<int> LoggedInUserIDProperty = RegisterProperty<RoleCriteria, int>(p => p.LoggedInUserID);
        public int LoggedInUserID
        {
            get { return ReadProperty<int>(LoggedInUserIDProperty); }
            // LoadProperty writes the value straight into the field manager. As with every setter
            // here there is no validation, so 0 and negative IDs are stored as given.
            set { LoadProperty(LoggedInUserIDProperty, value); }
        }

        public static readonly PropertyInfo<int> RoleIDProperty = RegisterProperty<RoleCriteria, int>(p => p.RoleID);
        public int RoleID
        {
            get { return ReadProperty<int>(RoleIDProperty); }
            set { LoadProperty(RoleIDProperty, value); }
        }

        public static readonly PropertyInfo<int> DomainIDProperty = RegisterProperty<RoleCriteria, int>(p => p.DomainID);
        public int DomainID
        {
            get { return ReadProperty<int>(DomainIDProperty); }
            set { LoadProperty(DomainIDProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsEmployeeRoleProperty = RegisterProperty<RoleCriteria, bool>(p => p.IsEmployeeRole);
        public bool IsEmployeeRole
        {
            get { return ReadProperty<bool>(IsEmployeeRoleProperty); }
            set { LoadProperty(IsEmployeeRoleProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsEditingRoleProperty = RegisterProperty<RoleCriteria, bool>(p => p.IsEditingRole);
        public bool IsEditingRole
        {
            get { return ReadProperty<bool>(IsEditingRoleProperty); }
            set { LoadProperty(IsEditingRoleProperty, value); }
        }

        public static readonly PropertyInfo<string> RoleNameProperty = RegisterProperty<RoleCriteria, string>(p => p.RoleName);
        public string RoleName
        {
            get { return ReadProperty<string>(RoleNameProperty); }
            set { LoadProperty(RoleNameProperty, value); }
        }
        /// <summary>
        /// Nullable, so the flag can be left unset, which is distinct from false.
        /// </summary>
        public static readonly PropertyInfo<bool?> ForLookUpProperty = RegisterProperty<RoleCriteria, bool?>(p => p.ForLookUp);

        public bool? ForLookUp
        {
            get { return ReadProperty(ForLookUpProperty); }
            set { LoadProperty(ForLookUpProperty, value); }
        }

        /// <summary>
        /// Passes the field manager, which holds all seven property values above, to CommonFunction
        /// to compute the hash.
        /// </summary>
        public override int GetHashCode() { return CommonFunction.GetHashCode(FieldManager); }

    }
}

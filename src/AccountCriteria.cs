/*
 * Holds the filter values for an account lookup as a CSLA criteria object. The department and
 * account IDs are nullable and fixed when the object is built. An exclusion list string and a
 * nullable obsolete flag can be set afterwards. Every value sits in a registered property, so
 * FieldManager holds all the state and GetHashCode works from it.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class AccountCriteria : CriteriaBase<AccountCriteria>
    {
        public static readonly PropertyInfo<Int32?> DepartmentIDProperty = RegisterProperty<Int32?>(p => p.DepartmentID);

        public Int32? DepartmentID
        {
            get { return ReadProperty(DepartmentIDProperty); }
            // Private setter: DepartmentID and AccountID can only be supplied through the
            // two-argument constructor.
            private set { LoadProperty(DepartmentIDProperty, value); }
        }

        public static readonly PropertyInfo<Int32?> AccountIDProperty = RegisterProperty<Int32?>(p => p.AccountID);

        public Int32? AccountID
        {
            get { return ReadProperty(AccountIDProperty); }
            private set { LoadProperty(AccountIDProperty, value); }
        }

        public static readonly PropertyInfo<String> AccountListToExcludeProperty = RegisterProperty<String>(p => p.AccountListToExclude);
        public string AccountListToExclude
        {
            get { return ReadProperty(AccountListToExcludeProperty); }
            set { LoadProperty(AccountListToExcludeProperty, value); }
        }

        /// <summary>
        /// UMDPI-7458
        /// </summary>
        public static readonly PropertyInfo<Boolean?> IncludeObsoleteProperty = RegisterProperty<Boolean?>(p => p.IncludeObsolete);

        /// <summary>
        /// UMDPI-7458
        /// </summary>
        public Boolean? IncludeObsolete
        {
            // Nullable, so null is a third state apart from true and false.
            get { return ReadProperty(IncludeObsoleteProperty); }
            set { LoadProperty(IncludeObsoleteProperty, value); }
        }

        /// <summary>
        /// Kept private so outside code must use the constructor that sets both IDs.
        /// </summary>
        private AccountCriteria() { }

        public AccountCriteria(Int32? departmentID, Int32? accountID)
        {
            DepartmentID = departmentID;
            AccountID = accountID;
        }

        /// <summary>
        /// Passes the whole FieldManager to CommonFunction, the same pattern
        /// AccountObsoleteCriteria uses.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}

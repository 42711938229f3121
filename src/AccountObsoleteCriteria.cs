/*
 * Holds a nullable department ID and a non-nullable obsolete flag as registered CSLA properties.
 * Both setters are public, so callers build an instance with the implicit parameterless
 * constructor and then fill it in.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// UMDPI-7458
    /// </summary>
    [Serializable]
    public class AccountObsoleteCriteria : CriteriaBase<AccountObsoleteCriteria>
    {
        public static readonly PropertyInfo<Int32?> DepartmentIDProperty = RegisterProperty<Int32?>(p => p.DepartmentID);
        public Int32? DepartmentID
        {
            get { return ReadProperty(DepartmentIDProperty); }
            set { LoadProperty(DepartmentIDProperty, value); }
        }

        /// <summary>
        /// Unlike AccountCriteria.IncludeObsolete this is a plain Boolean, so an unset value reads
        /// as false.
        /// </summary>
        public static readonly PropertyInfo<Boolean> IncludeObsoleteProperty = RegisterProperty<Boolean>(p => p.IncludeObsolete);
        public Boolean IncludeObsolete
        {
            get { return ReadProperty(IncludeObsoleteProperty); }
            set { LoadProperty(IncludeObsoleteProperty, value); }
        }
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}

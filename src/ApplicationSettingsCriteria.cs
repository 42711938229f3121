/*
 * Holds the lookup key for an application setting as two CSLA managed properties in the field
 * manager: a setting name and an optional domain ID.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ApplicationSettingsCriteria : Csla.CriteriaBase<ApplicationSettingsCriteria>
    {
        public ApplicationSettingsCriteria() : base() { }
        public static readonly PropertyInfo<string> ApplicationSettingProperty = RegisterProperty<string>(p => p.ApplicationSetting);
        public string ApplicationSetting
        {
            get { return ReadProperty<string>(ApplicationSettingProperty); }
            set { LoadProperty<string>(ApplicationSettingProperty, value); }
        }
        /// <summary>
        /// DomainID is nullable, so leaving it unset reads as null rather than 0.
        /// </summary>
        public static readonly PropertyInfo<int?> DomainIDProperty = RegisterProperty<int?>(p => p.DomainID);
        public int? DomainID
        {
            get { return ReadProperty<int?>(DomainIDProperty); }
            set { LoadProperty<int?>(DomainIDProperty, value); }
        }
    }
}

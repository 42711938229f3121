/*
 * Holds two flags, IsConfigurable and IsFromAppStart, and a username string, all as CSLA managed
 * properties in the field manager. The constructor sets IsFromAppStart before any caller code
 * runs. GetHashCode is computed from the field manager, so it reflects the stored values.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Criteria parameter changes is corresponds to Usp_GlobalSettingsGetByAppSetting, Usp_GlobalSettingsGetByConfigurable and Usp_GlobalSettingsGet.
    /// </summary>
    [Serializable]
    public class GlobalSettingCriteria : Csla.CriteriaBase<GlobalSettingCriteria>
    {

        #region "Constructor"

        /// <summary>
        /// Sets IsFromAppStart to false explicitly through the setter. This matches what an unset
        /// bool managed property would read as anyway.
        /// </summary>
        public GlobalSettingCriteria() { IsFromAppStart = false; }

        #endregion

        #region "Properties"
        public static readonly PropertyInfo<bool> IsConfigurableProperty = RegisterProperty<bool>(p => p.IsConfigurable);
        public bool IsConfigurable
        {
            get { return ReadProperty<bool>(IsConfigurableProperty); }
            set { LoadProperty<bool>(IsConfigurableProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsFromAppStartProperty = RegisterProperty<bool>(p => p.IsFromAppStart);
        public bool IsFromAppStart
        {
            get { return ReadProperty<bool>(IsFromAppStartProperty); }
            set { LoadProperty<bool>(IsFromAppStartProperty, value); }
        }

        public static readonly PropertyInfo<string> FasterWebMotorPoolUsernameProperty = RegisterProperty<string>(p => p.FasterWebMotorPoolUsername);
        public string FasterWebMotorPoolUsername
        {
            get { return ReadProperty<string>(FasterWebMotorPoolUsernameProperty); }
            set { LoadProperty<string>(FasterWebMotorPoolUsernameProperty, value); }
        }
        /// <summary>
        /// Hands the field manager to CommonFunction.GetHashCode, so the hash comes from the stored
        /// values rather than the inherited implementation.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
        #endregion
    }
}

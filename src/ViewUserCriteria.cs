/*
 * Carries the user ID, business ruleset, employee flag and page number for viewing a user, as
 * serializable CSLA managed properties. CommonFunction computes the hash code from the field
 * manager.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable()]
    public class ViewUserCriteria : CriteriaBase<ViewUserCriteria>
    {
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<ViewUserCriteria, int>(p => p.UserID);

        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }
        /// <summary>
        /// Shares its name with UserCriteria's BusinessRuleset but is a separate registration on
        /// this type.
        /// </summary>
        public static readonly PropertyInfo<string> BusinessRulesetProperty = RegisterProperty<ViewUserCriteria, string>(p => p.BusinessRuleset);

        public string BusinessRuleset
        {
            get { return ReadProperty(BusinessRulesetProperty); }
            set { LoadProperty(BusinessRulesetProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsEmployeeProperty = RegisterProperty<ViewUserCriteria, bool>(p => p.IsEmployee);

        public bool IsEmployee
        {
            get { return ReadProperty(IsEmployeeProperty); }
            set { LoadProperty(IsEmployeeProperty, value); }
        }

        /// <summary>
        /// A plain int, so it reads 0 until set; this class applies no lower or upper bound.
        /// </summary>
        public static readonly PropertyInfo<int> PageProperty = RegisterProperty<ViewUserCriteria, int>(p => p.Page);

        public int Page
        {
            get { return ReadProperty(PageProperty); }
            set { LoadProperty(PageProperty, value); }
        }

        public override int GetHashCode() { return CommonFunction.GetHashCode(FieldManager); }
    }
}

/*
 * Bundles user search filters and sign-in details into one serializable CSLA criteria object whose
 * values live in the managed field manager. Beyond searches, AppIdentity's user fetch reads
 * UserID, UserName and IsAuth0 from it to build the signed-in identity. AdfsAndAuth0UserCriteria
 * derives from it and fills exactly those three values. The hash code is computed by
 * CommonFunction from the field manager.
 */
using Csla;

using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// UserCriteria object provides properties to search Users.
    /// </summary>
    [Serializable]
    public class UserCriteria : CriteriaBase<UserCriteria>
    {
        /// <summary>
        /// Non-nullable flags like this one read false until set, so they cannot be left undefined;
        /// compare the three-state IsLockedOut.
        /// </summary>
        public static readonly PropertyInfo<bool> IsEmployeeProperty = RegisterProperty<UserCriteria, bool>(p => p.IsEmployee);

        public bool IsEmployee
        {
            get { return ReadProperty(IsEmployeeProperty); }
            set { LoadProperty(IsEmployeeProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsUserDeletedProperty = RegisterProperty<UserCriteria, bool>(p => p.IsUserDeleted);

        public bool IsUserDeleted
        {
            get { return ReadProperty(IsUserDeletedProperty); }
            set { LoadProperty(IsUserDeletedProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsDriverProperty = RegisterProperty<UserCriteria, bool>(p => p.IsDriver);

        public bool IsDriver
        {
            get { return ReadProperty(IsDriverProperty); }
            set { LoadProperty(IsDriverProperty, value); }
        }

        /// <summary>
        /// For an identity fetch this value is copied into AppIdentity's UserID. It is 0 when never
        /// set.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<UserCriteria, int>(p => p.UserID);

        public int UserID
        {
            get { return ReadProperty(UserIDProperty); }
            set { LoadProperty(UserIDProperty, value); }
        }

        /// <summary>
        /// The field is named UsernameProperty, but the lambda registers the property under the
        /// name UserName, which AppIdentity copies into the identity's Name.
        /// </summary>
        public static readonly PropertyInfo<string> UsernameProperty = RegisterProperty<UserCriteria, string>(p => p.UserName);

        public string UserName
        {
            get { return ReadProperty(UsernameProperty); }
            set { LoadProperty(UsernameProperty, value); }
        }

        /// <summary>
        /// ViewUserCriteria also has a BusinessRuleset; the two classes hold it separately, and
        /// nothing here copies one to the other.
        /// </summary>
        public static readonly PropertyInfo<string> BusinessRulesetProperty = RegisterProperty<UserCriteria, string>(p => p.BusinessRuleset);

        public string BusinessRuleset
        {
            get { return ReadProperty(BusinessRulesetProperty); }
            set { LoadProperty(BusinessRulesetProperty, value); }
        }
        /// <summary>
        /// AppPrincipal's username sign-in passes its password in a UsernameCriteria, not through
        /// this property.
        /// </summary>
        public static readonly PropertyInfo<string> PasswordProperty = RegisterProperty<UserCriteria, string>(p => p.Password);

        public string Password
        {
            get { return ReadProperty(PasswordProperty); }
            set { LoadProperty(PasswordProperty, value); }
        }
        public static readonly PropertyInfo<bool> IsDisabledProperty = RegisterProperty<UserCriteria, bool>(p => p.IsDisabled);

        public bool IsDisabled
        {
            get { return ReadProperty(IsDisabledProperty); }
            set { LoadProperty(IsDisabledProperty, value); }
        }
        /// <summary>
        /// Nullable, giving three states: true, false, or null when not set.
        /// </summary>
        public static readonly PropertyInfo<bool?> IsLockedOutProperty = RegisterProperty<UserCriteria, bool?>(p => p.IsLockedOut);

        public bool? IsLockedOut
        {
            get { return ReadProperty(IsLockedOutProperty); }
            set { LoadProperty(IsLockedOutProperty, value); }
        }

        public static readonly PropertyInfo<string> FullNameProperty = RegisterProperty<UserCriteria, string>(p => p.FullName);

        public string FullName
        {
            get { return ReadProperty(FullNameProperty); }
            set { LoadProperty(FullNameProperty, value); }
        }

        /// <summary>
        /// page contains filter value.
        /// true for Exact Match 
        /// false for Contains
        /// </summary>
        public static readonly PropertyInfo<bool> IsExactMatchProperty = RegisterProperty<UserCriteria, bool>(p => p.IsExactMatch);
      
        /// <summary>
        /// Defaults to false, so a new criteria matches by containment until this is set to true.
        /// </summary>
        public bool IsExactMatch
        {
            get { return ReadProperty(IsExactMatchProperty); }
            set { LoadProperty(IsExactMatchProperty, value); }
        }
        /// <summary>
        /// page contains role info.
        /// </summary>
        public static readonly PropertyInfo<int> RoleIDProperty = RegisterProperty<UserCriteria, int>(p => p.RoleID);
      
        /// <summary>
        /// A plain int, so an unset role reads as 0.
        /// </summary>
        public int RoleID
        {
            get { return ReadProperty(RoleIDProperty); }
            set { LoadProperty(RoleIDProperty, value); }
        }
        /// <summary>
        /// page contains DeepLoad value.
        /// </summary>
        public static readonly PropertyInfo<bool> DeepLoadProperty = RegisterProperty<UserCriteria, bool>(p => p.DeepLoad);
       
        public bool DeepLoad
        {
            get { return ReadProperty(DeepLoadProperty); }
            set { LoadProperty(DeepLoadProperty, value); }
        }

        /// <summary>
        /// page contains UserType value.
        /// </summary>
        public static readonly PropertyInfo<int> UserTypeProperty = RegisterProperty<UserCriteria, int>(p => p.UserType);

        public int UserType
        {
            get { return ReadProperty(UserTypeProperty); }
            set { LoadProperty(UserTypeProperty, value); }
        }

        /// <summary>
        /// Kept separate from the IsUserDeleted flag. No code here keeps the two in step, so
        /// callers set whichever one the search uses.
        /// </summary>
        public static readonly PropertyInfo<int> UserDeletedStatusProperty = RegisterProperty<UserCriteria, int>(p => p.UserDeletedStatus);

        public int UserDeletedStatus
        {
            get { return ReadProperty(UserDeletedStatusProperty); }
            set { LoadProperty(UserDeletedStatusProperty, value); }
        }

        /// <summary>
        /// page contains UserDisableStatus value.
        /// </summary>
        public static readonly PropertyInfo<int> UserDisableStatusProperty = RegisterProperty<UserCriteria, int>(p => p.UserDisableStatus);

        /// <summary>
        /// Independent of the IsDisabled flag in the same way; setting one does not change the
        /// other.
        /// </summary>
        public int UserDisableStatus
        {
            get { return ReadProperty(UserDisableStatusProperty); }
            set { LoadProperty(UserDisableStatusProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsAllUsersProperty = RegisterProperty<UserCriteria, bool>(p => p.IsAllUsers);

        public bool IsAllUsers
        {
            get { return ReadProperty(IsAllUsersProperty); }
            set { LoadProperty(IsAllUsersProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsJwtAuthenticationProperty = RegisterProperty<UserCriteria, bool>(p => p.IsJwtAuthentication);

        public bool IsJwtAuthentication
        {
            get { return ReadProperty(IsJwtAuthenticationProperty); }
            set { LoadProperty(IsJwtAuthenticationProperty, value); }
        }

        public static readonly PropertyInfo<bool> AuthenticateUserForLoginProperty = RegisterProperty<UserCriteria, bool>(p => p.AuthenticateUserForLogin);

        public bool AuthenticateUserForLogin
        {
            get { return ReadProperty(AuthenticateUserForLoginProperty); }
            set { LoadProperty(AuthenticateUserForLoginProperty, value); }
        }

        /// <summary>
        /// AppIdentity reads this to choose the authentication type: true gives "Authentication
        /// Provider Authentication" and false gives "ADFS Authentication". The two-argument
        /// AdfsAndAuth0UserCriteria constructor always leaves it false.
        /// </summary>
        public static readonly PropertyInfo<bool> IsAuth0Property = RegisterProperty<UserCriteria, bool>(p => p.IsAuth0);

        public bool IsAuth0
        {
            get { return ReadProperty(IsAuth0Property); }
            set { LoadProperty(IsAuth0Property, value); }
        }

        /// <summary>
        /// Passes the field manager, which holds every registered value above, to CommonFunction to
        /// compute the hash.
        /// </summary>
        public override int GetHashCode() { return CommonFunction.GetHashCode(FieldManager); }
    }

}

/*
 * Gathers the values a person lookup can use: full name, ID, user name, first and last name, email
 * and title. It also holds two optional flags and a match-type enum value. Every value is a
 * managed property in the field manager. Nothing here decides which fields are used together or
 * how PersonMatchType is applied.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Criteria parameter not mapped to resource
    /// </summary>
    [Serializable]
    public class PersonCriteria : Csla.CriteriaBase<PersonCriteria>
    {
        /// <summary>
        /// The public parameterless constructor lets callers create the object empty and set only
        /// the fields for the lookup they need.
        /// </summary>
        public PersonCriteria() { }

        public static readonly PropertyInfo<string> PersonNameProperty = RegisterProperty<string>(p => p.PersonName);
        public string PersonName
        {
            get { return ReadProperty<string>(PersonNameProperty); }
            set { LoadProperty<string>(PersonNameProperty, value); }
        }

        /// <summary>
        /// PersonID is nullable, so an unset value reads as null rather than 0.
        /// </summary>
        public static readonly PropertyInfo<int?> PersonIDProperty = RegisterProperty<int?>(p => p.PersonID);
        public int? PersonID
        {
            get { return ReadProperty<int?>(PersonIDProperty); }
            set { LoadProperty<int?>(PersonIDProperty, value); }
        }

        /// <summary>
        /// IsActiveDirectoryPerson and IsNonMappedPerson are bool?, so each has three states: true,
        /// false, and null when not set.
        /// </summary>
        public static readonly PropertyInfo<bool?> IsActiveDirectoryPersonProperty = RegisterProperty<bool?>(p => p.IsActiveDirectoryPerson);
        public bool? IsActiveDirectoryPerson
        {
            get { return ReadProperty<bool?>(IsActiveDirectoryPersonProperty); }
            set { LoadProperty<bool?>(IsActiveDirectoryPersonProperty, value); }
        }

        public static readonly PropertyInfo<bool?> IsNonMappedPersonProperty = RegisterProperty<bool?>(p => p.IsNonMappedPerson);
        public bool? IsNonMappedPerson
        {
            get { return ReadProperty<bool?>(IsNonMappedPersonProperty); }
            set { LoadProperty<bool?>(IsNonMappedPersonProperty, value); }
        }

        public static readonly PropertyInfo<string> UserNameProperty = RegisterProperty<string>(p => p.UserName);
        public string UserName
        {
            get { return ReadProperty<string>(UserNameProperty); }
            set { LoadProperty<string>(UserNameProperty, value); }
        }

        /// <summary>
        /// The match type is stored as the EnumHelper.PersonMatchType enum. When unset, it reads as
        /// that enum's zero value.
        /// </summary>
        public static readonly PropertyInfo<EnumHelper.PersonMatchType> PersonMatchTypeProperty = RegisterProperty<EnumHelper.PersonMatchType>(p => p.PersonMatchType);
        public EnumHelper.PersonMatchType PersonMatchType
        {
            get { return ReadProperty<EnumHelper.PersonMatchType>(PersonMatchTypeProperty); }
            set { LoadProperty<EnumHelper.PersonMatchType>(PersonMatchTypeProperty, value); }
        }

        public static readonly PropertyInfo<string> FirstNameProperty = RegisterProperty<string>(p => p.FirstName);
        public string FirstName
        {
            get { return ReadProperty<string>(FirstNameProperty); }
            set { LoadProperty<string>(FirstNameProperty, value); }
        }

        public static readonly PropertyInfo<string> LastNameProperty = RegisterProperty<string>(p => p.LastName);
        public string LastName
        {
            get { return ReadProperty<string>(LastNameProperty); }
            set { LoadProperty<string>(LastNameProperty, value); }
        }

        public static readonly PropertyInfo<string> EmailProperty = RegisterProperty<string>(p => p.Email);
        public string Email
        {
            get { return ReadProperty<string>(EmailProperty); }
            set { LoadProperty<string>(EmailProperty, value); }
        }

        public static readonly PropertyInfo<string> TitleProperty = RegisterProperty<string>(p => p.Title);
        public string Title
        {
            get { return ReadProperty<string>(TitleProperty); }
            set { LoadProperty<string>(TitleProperty, value); }
        }
    }
}

/*
 * Holds the search values for an EmailLog lookup: a reservation number, an email purpose, a date
 * range, a customer name and two flags, all kept as CSLA managed properties in the field manager.
 * Setters store values through LoadProperty, so rules and change notices do not run, except for
 * IsAdminEmail, which raises its own notice. Hashing is handed to a shared helper that is given
 * the whole field manager.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Specifies the criterias required for EmailLog
    /// </summary>
    [Serializable()]
    public class EmailLogCriteria : CriteriaBase<EmailLogCriteria>
    {
        /// <summary>
        /// Get/Set ReservationNumber
        /// </summary>
        public string ReservationNumber
        {
            get { return ReadProperty(ReservationNumberProperty); }
            // The value is stored exactly as given, so null, empty or padded strings reach the
            // consumer unchanged.
            set { LoadProperty(ReservationNumberProperty, value); }
        }

        /// <summary>
        /// Get/Set EmailTemplatePurposeID
        /// </summary>
        public int? EmailTemplatePurposeID
        {
            get { return ReadProperty(EmailTemplatePurposeIDProperty); }
            set { LoadProperty(EmailTemplatePurposeIDProperty, value); }
        }

        /// <summary>
        /// Get/Set FromDateTime
        /// </summary>
        public DateTime? FromDateTime
        {
            get { return ReadProperty(FromDateTimeProperty); }
            // FromDateTime and ToDateTime are nullable and set independently. For example, From
            // can be set while To stays null, and nothing here checks that From comes before To.
            set { LoadProperty(FromDateTimeProperty, value); }
        }

        /// <summary>
        /// Get/Set ToDateTime
        /// </summary>
        public DateTime? ToDateTime
        {
            get { return ReadProperty(ToDateTimeProperty); }
            set { LoadProperty(ToDateTimeProperty, value); }
        }

        /// <summary>
        /// Get/Set Customer's FirstName
        /// </summary>
        public string FirstName
        {
            get { return ReadProperty(FirstNameProperty); }
            set { LoadProperty(FirstNameProperty, value); }
        }

        /// <summary>
        /// Get/Set Customer's LastName
        /// </summary>
        public string LastName
        {
            get { return ReadProperty(LastNameProperty); }
            set { LoadProperty(LastNameProperty, value); }
        }

        /// <summary>
        /// Get/Set the option IsExactMatch for search
        /// </summary>
        public bool IsExactMatch
        {
            get { return ReadProperty(IsExactMatchProperty); }
            // Left unset, this reads false.
            set { LoadProperty(IsExactMatchProperty, value); }
        }

        /// <summary>
        /// Get/Set IsAdminEmail
        /// </summary>
        public bool IsAdminEmail
        {
            get { return ReadProperty(IsAdminEmailProperty); }
            // LoadProperty raises no PropertyChanged, so this explicit OnPropertyChanged is the
            // only way a bound listener learns that IsAdminEmail changed. Removing it would leave
            // listeners holding the old value, as they do for every other property here.
            set { LoadProperty(IsAdminEmailProperty, value); OnPropertyChanged(IsAdminEmailProperty); }
        }

        public static readonly PropertyInfo<int?> EmailTemplatePurposeIDProperty = RegisterProperty<EmailLogCriteria, int?>(p => p.EmailTemplatePurposeID);
        public static readonly PropertyInfo<string> ReservationNumberProperty = RegisterProperty<EmailLogCriteria, string>(p => p.ReservationNumber);
        public static readonly PropertyInfo<DateTime?> FromDateTimeProperty = RegisterProperty<EmailLogCriteria, DateTime?>(p => p.FromDateTime);
        public static readonly PropertyInfo<DateTime?> ToDateTimeProperty = RegisterProperty<EmailLogCriteria, DateTime?>(p => p.ToDateTime);
        public static readonly PropertyInfo<string> FirstNameProperty = RegisterProperty<EmailLogCriteria, string>(p => p.FirstName);
        public static readonly PropertyInfo<string> LastNameProperty = RegisterProperty<EmailLogCriteria, string>(p => p.LastName);
        public static readonly PropertyInfo<bool> IsExactMatchProperty = RegisterProperty<EmailLogCriteria, bool>(p => p.IsExactMatch);
        public static readonly PropertyInfo<bool> IsAdminEmailProperty = RegisterProperty<EmailLogCriteria, bool>(p => p.IsAdminEmail);

        /// <summary>
        /// Hashing is delegated to CommonFunction.GetHashCode with the FieldManager that holds all
        /// eight registered values. What the hash depends on is decided by that helper, not by
        /// object identity.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
    }
}

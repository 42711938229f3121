/*
 * Holds the filter values for an AssetPmDueDate lookup as CSLA managed properties. Each public
 * property reads and writes through a registered PropertyInfo field, so the values live in the
 * field manager rather than in plain backing fields. The class is marked serializable so the whole
 * criteria object can be passed along as one value.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Specifies the criterias required for AssetPmDueDate
    /// </summary>
    [Serializable()]
    public class AssetPmDueDateCriteria : CriteriaBase<AssetPmDueDateCriteria>
    {
        /// <summary>
        /// Leaves every property at its registered default: false for IsPendingEmails, null for the
        /// nullable ones, and DateTime.MinValue for CurrentOccurenceDate.
        /// </summary>
        public AssetPmDueDateCriteria() { }

        /// <summary>
        /// Get/Set IsPendingEmails
        /// </summary>
        public bool IsPendingEmails
        {
            get { return ReadProperty(IsPendingEmailsProperty); }
            // LoadProperty stores the value without running business rules or raising
            // PropertyChanged, and every setter in this class works the same way.
            set { LoadProperty(IsPendingEmailsProperty, value); }
        }

        /// <summary>
        /// Get/Set Email Template Id
        /// </summary>
        public int? AutoEmailTemplateId
        {
            get { return ReadProperty(AutoEmailTemplateIDProperty); }
            set { LoadProperty(AutoEmailTemplateIDProperty, value); }
        }

        /// <summary>
        /// Get/Set Previous Occurence Date
        /// </summary>
        public DateTime? PreviousOccurenceDate
        {
            get { return ReadProperty(PreviousOccurenceDateProperty); }
            set { LoadProperty(PreviousOccurenceDateProperty, value); }
        }

        /// <summary>
        /// Get/Set Current Occurence Date
        /// </summary>
        public DateTime CurrentOccurenceDate
        {
            get { return ReadProperty(CurrentOccurenceDateProperty); }
            // Unlike the previous and next dates, this one is not nullable. A criteria that sets
            // only CurrentOccurenceDate still carries null for PreviousOccurenceDate and
            // NextOccurenceDate.
            set { LoadProperty(CurrentOccurenceDateProperty, value); }
        }

        /// <summary>
        /// Get/Set Next Occurence Date
        /// </summary>
        public DateTime? NextOccurenceDate
        {
            get { return ReadProperty(NextOccurenceDateProperty); }
            set { LoadProperty(NextOccurenceDateProperty, value); }
        }

        /// <summary>
        /// The two-argument RegisterProperty names the owning type explicitly, and the lambda only
        /// supplies which property the field belongs to.
        /// </summary>
        public static readonly PropertyInfo<bool> IsPendingEmailsProperty = RegisterProperty<AssetPmDueDateCriteria, bool>(p => p.IsPendingEmails);
        public static readonly PropertyInfo<int?> AutoEmailTemplateIDProperty = RegisterProperty<AssetPmDueDateCriteria, int?>(p => p.AutoEmailTemplateId);
        public static readonly PropertyInfo<DateTime?> PreviousOccurenceDateProperty = RegisterProperty<AssetPmDueDateCriteria, DateTime?>(p => p.PreviousOccurenceDate);
        public static readonly PropertyInfo<DateTime> CurrentOccurenceDateProperty = RegisterProperty<AssetPmDueDateCriteria, DateTime>(p => p.CurrentOccurenceDate);
        public static readonly PropertyInfo<DateTime?> NextOccurenceDateProperty = RegisterProperty<AssetPmDueDateCriteria, DateTime?>(p => p.NextOccurenceDate);
    }
}

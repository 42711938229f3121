/*
 * Holds the lookup values for an EmailTemplate, a purpose ID and a template ID, both nullable so
 * either can be left unset. They are stored as CSLA managed properties.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Specifies the criterias required for EmailTemplate
    /// </summary>
    [Serializable()]
    public class EmailTemplateCriteria : CriteriaBase<EmailTemplateCriteria>
    {
        /// <summary>
        /// Get/Set EmailTemplatePurposeId
        /// </summary>
        public int? EmailTemplatePurposeID
        {
            get { return ReadProperty(EmailTemplatePurposeIDProperty); }
            set { LoadProperty(EmailTemplatePurposeIDProperty, value); }
        }

        /// <summary>
        /// Get/Set EmailTemplateId
        /// </summary>
        public int? EmailTemplateID
        {
            get { return ReadProperty(EmailTemplateIDProperty); }
            set { LoadProperty(EmailTemplateIDProperty, value); }
        }

        public static readonly PropertyInfo<int?> EmailTemplatePurposeIDProperty = RegisterProperty<EmailTemplateCriteria, int?>(p => p.EmailTemplatePurposeID);
        public static readonly PropertyInfo<int?> EmailTemplateIDProperty = RegisterProperty<EmailTemplateCriteria, int?>(p => p.EmailTemplateID);

        /// <summary>
        /// Delegates hashing to CommonFunction.GetHashCode, which receives the FieldManager holding
        /// both registered IDs rather than the object reference.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
    }
}

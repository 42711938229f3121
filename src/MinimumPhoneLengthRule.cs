namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check that a masked phone number has at least the minimum length.
    /// </summary>
    [Serializable]
    public class MinimumPhoneLengthRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MinimumPhoneLengthRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="message">The message to be show on the UI.</param>
        public MinimumPhoneLengthRule(IPropertyInfo primaryProperty, string message) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
            this.DisplayMessage = message;
        }

        /// <summary>
        /// Gets message to be displayed on the UI.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Execute method that validates an entered phone number has at least the minimum length.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                var value = (string)context.InputPropertyValues[this.PrimaryProperty];
                // The value must have some content beyond mask characters and be at least 13
                // characters; the first 14 (13 without the space after the area code) with mask
                // characters and spaces removed must hold at least 10 digits, otherwise it fails.
                if (!string.IsNullOrEmpty(value) && value.Replace("_", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty).Replace("-", string.Empty).Replace("Ext", string.Empty).Replace(" ", string.Empty).Length > 0 && value.Length >= 13 && value.Substring(0, Math.Min(value.Length, 14)).Replace("_", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).Length < 10)
                {
                    // 10 is the minimum shown in the message and matches the count checked above.
                    context.AddErrorResult(string.Format(StringResource.MinLengthMessage, this.DisplayMessage, 10));
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }
    }
}

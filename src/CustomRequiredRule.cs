namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check that string is not empty.
    /// </summary>
    [Serializable]
    public class CustomRequiredRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomRequiredRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="message">The message to be show on the UI.</param>
        /// <param name="maskValue">The mask value.</param>
        public CustomRequiredRule(IPropertyInfo primaryProperty, string message, string maskValue) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
            this.DisplayMessage = message;
            this.MaskValue = maskValue;
        }

        /// <summary>
        /// Gets message to be displayed on the UI.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Gets MaskValue.
        /// </summary>
        public string MaskValue { get; private set; }

        /// <summary>
        /// Execute method that validates string is not empty.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                // No null check on context here, unlike the other rules; the value must be a
                // string.
                var value = (string)context.InputPropertyValues[this.PrimaryProperty];
                // A value equal to the mask text counts as empty, so an untouched masked input is
                // reported as required.
                if (string.IsNullOrEmpty(value) || string.Compare(value, this.MaskValue) == 0)
                {
                    context.AddErrorResult($"{this.DisplayMessage} {StringResource.Required}");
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

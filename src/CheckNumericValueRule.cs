namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check that a non-empty value contains a digit.
    /// </summary>
    [Serializable]
    public class CheckNumericValueRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CheckNumericValueRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The property which is validated.</param>
        /// <param name="displayMessage">Message shown on the UI.</param>
        public CheckNumericValueRule(IPropertyInfo primaryProperty, string displayMessage) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Gets message to be shown on the UI selected.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Execute method that validates that a non-empty value contains a digit.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    // The cast expects a string value; a non-string property value makes this
                    // throw and be rethrown.
                    var value = (string)context.InputPropertyValues[this.PrimaryProperty];
                    // Empty or null passes, and so does any text containing at least one digit,
                    // for example "A1B"; "ABC" fails.
                    if (!(string.IsNullOrEmpty(value) || value.ToCharArray().Where(c => char.IsDigit(c)).Any()))
                    {
                        context.AddErrorResult(this.DisplayMessage);
                    }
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

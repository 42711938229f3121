namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check that the comparing date is not later than the date of the property.
    /// </summary>
    [Serializable]
    public class CompareDateForSearchRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompareDateForSearchRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="displayMessage">Message displayed on the UI.</param>
        public CompareDateForSearchRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
            // The comparing property is marked affected so its status is refreshed when this rule
            // runs.
            this.AffectedProperties.Add(secondaryProperty);
        }

        /// <summary>
        /// Gets message to be shown on the UI selected.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Execute method that validates the comparing date is not later than the date of the property.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    var firstValue = context.InputPropertyValues[this.InputProperties[0]];
                    var secondValue = context.InputPropertyValues[this.InputProperties[1]];
                    // If either date is null the rule passes.
                    if (firstValue != null && secondValue != null)
                    {
                        DateTime fromDate = Convert.ToDateTime(firstValue);
                        DateTime toDate = Convert.ToDateTime(secondValue);
                        // The second date may equal the first; only a strictly later second date
                        // fails.
                        if (toDate > fromDate)
                        {
                            context.AddErrorResult(this.DisplayMessage);
                        }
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

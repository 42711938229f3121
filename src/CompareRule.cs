namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check that value of the property is equal to other property.
    /// </summary>
    [Serializable]
    public class CompareRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompareRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="displayMessage">Message displayed on the UI.</param>
        public CompareRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Gets message to be shown on the UI selected.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Execute method that validates value of the property is equal to other property.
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
                    if (firstValue != null && secondValue != null)
                    {
                        // Values are compared as strings, so the same value with different
                        // formatting counts as unequal.
                        string firstValueString = Convert.ToString(firstValue);
                        string secondValueString = Convert.ToString(secondValue);
                        // Empty values on either side pass; the comparison is ordinal and
                        // case-sensitive.
                        if (!string.IsNullOrEmpty(firstValueString) && !string.IsNullOrEmpty(secondValueString) && !firstValueString.Equals(secondValueString))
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

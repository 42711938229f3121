namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check that at least one of two options is checked.
    /// </summary>
    [Serializable]
    public class ChargeTypeRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChargeTypeRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="displayMessage">Message displayed on the UI.</param>
        public ChargeTypeRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage) : base(primaryProperty)
        {
            // Order matters: index 0 and 1 are read as the two options in Execute.
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            // Adding the message to the rule URI keeps two instances with different messages
            // distinct in CSLA's rule set.
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Gets message to be shown on the UI selected.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Execute method that checks at least one of the two options is checked.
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

                    // A null on either side skips the check, so an unset option never raises the
                    // error.
                    if (firstValue != null && secondValue != null)
                    {
                        bool firstOption = Convert.ToBoolean(firstValue);
                        bool secondOption = Convert.ToBoolean(secondValue);
                        // The error is raised only when both options are false; either one true is
                        // enough.
                        if (!firstOption && !secondOption)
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

namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check that date property is later than the comparing date.
    /// </summary>
    [Serializable]
    public class CompareDateRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompareDateRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="displayMessage">Error message for date property.</param>
        public CompareDateRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompareDateRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="displayMessage">Error message for date property.</param>
        public CompareDateRule(IPropertyInfo primaryProperty, string displayMessage) : base(primaryProperty)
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
        /// Execute method that validates that date property is later than seconadry property.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    var firstDate = context.InputPropertyValues[this.InputProperties[0]];
                    object secondDate = null;

                    // Only the two-input constructor supplies a second date; the one-input form
                    // never adds an error.
                    if (this.InputProperties.Count == 2)
                    {
                        secondDate = context.InputPropertyValues[this.InputProperties[1]];
                    }

                    if (firstDate != null && secondDate != null)
                    {
                        DateTime date1 = Convert.ToDateTime(firstDate);
                        DateTime date2 = Convert.ToDateTime(secondDate);
                        // Equal dates fail, so the primary date must be strictly later than the
                        // second date.
                        if (date2 >= date1)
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

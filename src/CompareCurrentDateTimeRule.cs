namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check a date property against the current date and time or another date.
    /// </summary>
    [Serializable]
    public class CompareCurrentDateTimeRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompareCurrentDateTimeRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="displayMessage">Error message for date property.</param>
        public CompareCurrentDateTimeRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage) : base(primaryProperty)
        {
            // With two inputs the date must be strictly before the second date.
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompareCurrentDateTimeRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="displayMessage">Error message for date property.</param>
        public CompareCurrentDateTimeRule(IPropertyInfo primaryProperty, string displayMessage) : base(primaryProperty)
        {
            // With one input the date must not be earlier than the local current time.
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Gets message to be shown on the UI selected.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Execute method that validates that date property is lesser than seconadry property, or not earlier than the current date and time.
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

                    // Setting comparison date to currentdate in case of comparison with current date.
                    if (this.InputProperties.Count == 2)
                    {
                        secondDate = context.InputPropertyValues[this.InputProperties[1]];
                    }

                    // In the two-input form a null second date falls through to the current-time
                    // check below.
                    if (firstDate != null && secondDate != null)
                    {
                        DateTime date1 = Convert.ToDateTime(firstDate);
                        DateTime date2 = Convert.ToDateTime(secondDate);
                        if (date1 >= date2)
                        {
                            context.AddErrorResult(this.DisplayMessage);
                        }
                    }
                    else if (firstDate != null)
                    {
                        // The value is converted to local time before comparing with the local
                        // DateTime.Now, so both sides use the same clock.
                        DateTime date1 = TimeZoneInfo.ConvertTime(Convert.ToDateTime(firstDate), TimeZoneInfo.Local);
                        DateTime date2 = DateTime.Now;

                        // A date equal to now passes; only dates strictly in the past fail.
                        if (date1 < date2)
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

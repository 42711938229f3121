namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check that date property is lesser than future date.
    /// </summary>
    [Serializable]
    public class CompareBatchReservationDateRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompareBatchReservationDateRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="displayMessage">Error message for date property.</param>
        public CompareBatchReservationDateRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage) : base(primaryProperty)
        {
            // With two inputs the date must be strictly before the second date.
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompareBatchReservationDateRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="displayMessage">Error message for date property.</param>
        public CompareBatchReservationDateRule(IPropertyInfo primaryProperty, string displayMessage) : base(primaryProperty)
        {
            // With one input the date is compared against the current UTC time plus one day.
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Gets message to be shown on the UI selected.
        /// </summary>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// Execute method that validates that date property is lesser than the next day or seconadry property.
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

                    // Setting comparison date to currentdate+1 in case of comparison with current date.
                    if (this.InputProperties.Count == 2)
                    {
                        secondDate = context.InputPropertyValues[this.InputProperties[1]];
                    }

                    // In the two-input form a null second date falls through to the one-day check
                    // below.
                    if (firstDate != null && secondDate != null)
                    {
                        DateTime date1 = Convert.ToDateTime(firstDate);
                        DateTime date2 = Convert.ToDateTime(secondDate);
                        // Equal dates fail here, so the first date must be strictly earlier.
                        if (date1 >= date2)
                        {
                            context.AddErrorResult(this.DisplayMessage);
                        }
                    }
                    else if (firstDate != null)
                    {
                        DateTime date1 = Convert.ToDateTime(firstDate);
                        // The bound is UTC now plus one day, and the comparison is strict, so a
                        // date exactly at that bound passes.
                        DateTime date2 = DateTime.UtcNow.AddDays(1);
                        if (date1 > date2)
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

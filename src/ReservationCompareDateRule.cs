/*
 * Validates one reservation date, either against a second date property or against the current UTC
 * time. With two input properties, the first value must be later than the second, or the display
 * message is added. With one property, or when the second value is null, the first value must not
 * be earlier than DateTime.UtcNow. A null first value adds no error.
 */
using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Compare reservation dates
    /// </summary>
    [Serializable]
    public class ReservationCompareDateRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReservationCompareDateRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="displayMessage">The display message.</param>
        public ReservationCompareDateRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// In this single-property form, Execute leaves the second value null and compares the date
        /// with the current UTC time.
        /// </summary>
        public ReservationCompareDateRule(IPropertyInfo primaryProperty, string displayMessage)
            : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
            this.DisplayMessage = displayMessage;
            this.RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        /// <summary>
        /// Gets the display message.
        /// </summary>
        /// <value>
        /// The display message.
        /// </value>
        public string DisplayMessage { get; private set; }

        /// <summary>
        /// The main execution method for the business rule
        /// </summary>
        /// <param name="context">Contains references to the current target and the AddRuleResult delegate.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null)
                {
                    if (context.InputPropertyValues.Count > 0)
                    {
                        var fromDateTime = context.InputPropertyValues[InputProperties[0]];

                        // Stays null unless the rule was built with two properties, which sends
                        // the check to the current-time branch below.
                        object toDateTime = null;
                        if (InputProperties.Count == 2)
                        {
                            toDateTime = context.InputPropertyValues[InputProperties[1]];
                        }

                        if (fromDateTime != null && toDateTime != null)
                        {
                            DateTime currentFromDateTime = Convert.ToDateTime(fromDateTime);
                            DateTime currentToDateTime = Convert.ToDateTime(toDateTime);

                            // Equal values also fail: a first and second date both at 10:00 on the
                            // same day add the message, so the first date must be strictly later.
                            if (currentFromDateTime <= currentToDateTime)
                            {
                                context.AddErrorResult(DisplayMessage);
                            }
                        }
                        else if (fromDateTime != null)
                        {
                            // This branch is also reached when a two-property rule has a null
                            // second value, so that case is checked against the current time
                            // instead of being skipped.
                            DateTime currentFromDateTime = Convert.ToDateTime(fromDateTime);
                            DateTime now = DateTime.UtcNow;

                            // A value equal to the current instant passes, but anything earlier,
                            // even by one tick, adds the message.
                            if (currentFromDateTime < now)
                            {
                                context.AddErrorResult(DisplayMessage);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SyncLogger.Error(exception);
                throw;
            }
        }
    }
}

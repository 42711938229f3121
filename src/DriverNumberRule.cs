using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Driver number rule
    /// </summary>
    [Serializable]
    public class DriverNumberRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DriverNumberRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="displayMessage">The display message.</param>
        public DriverNumberRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage)
            : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.DisplayMessage = displayMessage;
            RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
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
                        var driverNumber = context.InputPropertyValues[InputProperties[0]];
                        var driverRequired = context.InputPropertyValues[InputProperties[1]];

                        // The number is checked only when the second input flag is true.
                        if (driverRequired != null && Convert.ToBoolean(driverRequired))
                        {
                            if (driverNumber != null)
                            {
                                // An empty string gets the required message rather than the format
                                // message.
                                if (string.IsNullOrEmpty(driverNumber.ToString()))
                                {
                                    context.AddErrorResult(InputProperties[0], (InputProperties[0].FriendlyName + " " + StringResource.Required));
                                }
                                else if (!Regex.IsMatch(driverNumber.ToString(), "^[0-9a-zA-Z]+$"))
                                {
                                    context.AddErrorResult(DisplayMessage);
                                }
                            }
                            else
                            {
                                context.AddErrorResult(InputProperties[0], string.Format("{0} {1}", InputProperties[0].FriendlyName, StringResource.Required));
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

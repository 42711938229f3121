using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Csla.Core;
using Csla.Rules;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Email match rule
    /// </summary>
    [Serializable]
    public class EmailMatchRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailMatchRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="displayMessage">The display message.</param>
        public EmailMatchRule(IPropertyInfo primaryProperty, string displayMessage)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo> { primaryProperty };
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
                        var emailAddress = context.InputPropertyValues[InputProperties[0]];

                        if (emailAddress != null)
                        {
                            string matchEmail = Convert.ToString(emailAddress);
                            // The pattern allows a quoted local part or a dotted one without
                            // repeated dots, and a domain of labels or a bracketed IPv4 literal.
                            string regexPattern = @"^(?("")("".+?(?<!\\)""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]*\.)+[a-zA-Z0-9][\-a-zA-Z0-9]{0,22}[a-zA-Z0-9]))$";

                            // An empty address passes; requiring a value is left to another rule.
                            if (!string.IsNullOrEmpty(matchEmail) && !Regex.IsMatch(matchEmail, regexPattern))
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

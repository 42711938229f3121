/*
 * A CSLA rule requiring at least one of two properties to be non-null, adding DisplayMessage as an
 * error on the primary property when both are null. The constructor registers both properties as
 * inputs so that Execute can read them from the context. Execute makes the same check as
 * ValidateNoteRule, and an empty string counts as a value.
 */
using Csla;
using Csla.Core;
using Csla.Rules;
using System;
using System.Collections.Generic;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ValidateReturnLocationRule : BusinessRule
    {
        #region Constructor

        public ValidateReturnLocationRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo>() { primaryProperty, secondaryProperty };
            DisplayMessage = displayMessage;
            // The message becomes part of RuleUri, so instances with different messages are told
            // apart.
            RuleUri.AddQueryParameter("DisplayMessage", displayMessage);
        }

        #endregion

        #region Properties

        public string DisplayMessage { get; private set; }

        #endregion

        #region Methods

        protected override void Execute(IRuleContext context)
        {
            try
            {
                // When there are no input values, nothing is checked.
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    object primaryValue = context.InputPropertyValues[InputProperties[0]];
                    object secondaryValue = null;

                    if (InputProperties.Count == 2)
                    {
                        secondaryValue = context.InputPropertyValues[InputProperties[1]];
                    }

                    // Primary "A" and secondary null pass, and only both null fail.
                    if (primaryValue == null && secondaryValue == null)
                    {
                        context.AddErrorResult(DisplayMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }

        #endregion
    }
}

/*
 * A CSLA rule that adds DisplayMessage as an error when both of two properties are null, so at
 * least one must hold a value. The constructor registers both properties as inputs, which lets
 * Execute read their values from the context. The error goes to the rule's primary property. An
 * empty string is not null, so a property holding "" satisfies the rule.
 */
using Csla;
using Csla.Core;
using Csla.Rules;
using System;
using System.Collections.Generic;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ValidateNoteRule : BusinessRule
    {
        #region Constructor

        public ValidateNoteRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string displayMessage) : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo>() { primaryProperty, secondaryProperty };
            DisplayMessage = displayMessage;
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
                // When there are no input values, nothing is checked and no error is added.
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    object primaryValue = context.InputPropertyValues[InputProperties[0]];
                    object secondaryValue = null;

                    // With the two inputs set by the constructor this reads the secondary value,
                    // and a shorter list leaves it null.
                    if (InputProperties.Count == 2)
                    {
                        secondaryValue = context.InputPropertyValues[InputProperties[1]];
                    }

                    // Primary null and secondary 5 pass, and only both null fail.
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

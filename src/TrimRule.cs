/*
 * A CSLA business rule that either trims or flags surrounding whitespace on a string property,
 * depending on whether a display message was given. Without a message, Execute writes the trimmed
 * value back through AddOutValue, so "  ab " becomes "ab". With a message, the value is left
 * unchanged and an error with that message is attached to the property instead. Exceptions are
 * logged through SyncLogger and rethrown.
 */
using Csla.Core;
using Csla.Rules;
using System;
using System.Collections.Generic;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class TrimRule : BusinessRule
    {
        #region Constructor

        public TrimRule(IPropertyInfo primaryProperty)
            : base(primaryProperty)
        {
            // Listing the primary property as an input puts its current value into
            // InputPropertyValues for Execute.
            InputProperties = new List<IPropertyInfo>() { primaryProperty };
        }

        public TrimRule(IPropertyInfo primaryProperty, string displayMessage)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo>() { primaryProperty };
            DisplayMessage = displayMessage;
            // Putting the message into RuleUri gives rules on the same property with different
            // messages separate identities.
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
                // A null property value is kept, and reports nothing.
                string value = (string)context.InputPropertyValues[PrimaryProperty];
                if (string.IsNullOrEmpty(DisplayMessage))
                {
                    context.AddOutValue(PrimaryProperty, value?.Trim());
                }
                else
                {
                    // An error is reported only when trimming changes the length: "ab " has length
                    // 3 but trims to 2, so it is flagged.
                    if (value != null && value.Length != value.Trim().Length)
                    {
                        context.AddErrorResult(InputProperties[0], DisplayMessage);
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

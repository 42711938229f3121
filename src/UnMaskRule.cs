using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// UnMask value
    /// </summary>
    [Serializable]
    public class UnMaskRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnMaskRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        public UnMaskRule(IPropertyInfo primaryProperty)
            : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty };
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
                // Unlike the other rules there is no null check on the context, and the cast fails
                // for a non-string value.
                var phone = (string)context.InputPropertyValues[this.PrimaryProperty];

                if (!string.IsNullOrEmpty(phone))
                {
                    // The stripped value is written back into the same property through
                    // AddOutValue, which re-triggers rules for it.
                    context.AddOutValue(
                        this.PrimaryProperty,
                        phone.Replace("_", string.Empty)
                            .Replace("(", string.Empty)
                            .Replace(")", string.Empty)
                            .Replace("-", string.Empty)
                            .Replace("Ext", string.Empty)
                            .Replace(" ", string.Empty));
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

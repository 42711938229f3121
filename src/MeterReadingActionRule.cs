namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check that an action is given when a meter reading is entered.
    /// </summary>
    [Serializable]
    public class MeterReadingActionRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeterReadingActionRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The Meter Reading Property.</param>
        public MeterReadingActionRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
        }

        /// <summary>
        /// Execute method that validates an action is given when a meter reading is entered.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    var primaryValue = context.InputPropertyValues[this.InputProperties[0]];
                    var secondaryValue = context.InputPropertyValues[this.InputProperties[1]];
                    if (primaryValue != null && secondaryValue != null)
                    {
                        var action = Convert.ToString(primaryValue);
                        // An action is required only when the meter reading has text; both values
                        // must be non-null to reach this check.
                        if (!string.IsNullOrEmpty(Convert.ToString(secondaryValue)) && string.IsNullOrEmpty(action))
                        {
                            context.AddErrorResult($"{StringResource.Action} {StringResource.Required}");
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

namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check that an adjustment amount is given and does not make the charge negative.
    /// </summary>
    [Serializable]
    public class AdjustmentCompareRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdjustmentCompareRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="tertiaryProperty">Tertiary property.</param>
        /// <param name="quaternaryProperty">Quarternary property.</param>
        public AdjustmentCompareRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, IPropertyInfo tertiaryProperty, IPropertyInfo quaternaryProperty) : base(primaryProperty)
        {
            // The input order is fixed: adjustment, charge type, pickup amount, actual charge
            // amount; Execute reads them by index, so reordering this list changes which value is
            // which.
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, tertiaryProperty, quaternaryProperty };
        }

        /// <summary>
        /// Execute method that validates the adjustment amount against the charge amounts.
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
                    var tertiaryValue = context.InputPropertyValues[this.InputProperties[2]];
                    var quaternaryValue = context.InputPropertyValues[this.InputProperties[3]];

                    // If any of the four values is null the rule passes silently, including a
                    // missing adjustment.
                    if (primaryValue != null && secondaryValue != null && tertiaryValue != null && quaternaryValue != null)
                    {
                        decimal primaryAmount = Convert.ToDecimal(primaryValue);
                        string chargeType = Convert.ToString(secondaryValue);
                        decimal pickupAmount = Convert.ToDecimal(tertiaryValue);
                        decimal actualChargeAmount = Convert.ToDecimal(quaternaryValue);
                        // A zero adjustment counts as missing, so zero is reported as required
                        // rather than accepted.
                        if (primaryAmount == decimal.Zero)
                        {
                            context.AddErrorResult($"{StringResource.AdjustmentAmount} {StringResource.Required}");
                        }
                        else if (!string.IsNullOrEmpty(chargeType) && primaryAmount < decimal.Zero && actualChargeAmount + primaryAmount + pickupAmount < decimal.Zero)
                        {
                            context.AddErrorResult(string.Format(StringResource.BillingAdjustmentErrorMessage, chargeType));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown unchanged, so the rule engine still sees the
                // original exception.
                SyncLogger.Error(ex);
                throw;
            }
        }
    }
}

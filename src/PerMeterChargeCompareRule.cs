namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check that the per meter charge is greater than zero and not above its maximum.
    /// </summary>
    [Serializable]
    public class PerMeterChargeCompareRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerMeterChargeCompareRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="tertiaryProperty">Property to be affected.</param>
        public PerMeterChargeCompareRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, IPropertyInfo tertiaryProperty) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, tertiaryProperty };
        }

        /// <summary>
        /// Execute method that validates the per meter charge is greater than zero and not above its maximum.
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
                        decimal perMeterCharge = Convert.ToDecimal(primaryValue);
                        decimal maxPerMeterCharge = Convert.ToDecimal(secondaryValue);
                        // A maximum of zero or less disables both checks.
                        if (maxPerMeterCharge > decimal.Zero)
                        {
                            if (perMeterCharge <= decimal.Zero)
                            {
                                context.AddErrorResult(string.Format(StringResource.GreaterThanMessage, StringResource.PerMeterCharge, 0));
                            }
                            else if (perMeterCharge > maxPerMeterCharge)
                            {
                                // The maximum is rounded to two places and shown as currency in
                                // the message.
                                context.AddErrorResult(string.Format(StringResource.UpdatedPerMeterCharge, string.Format("{0:c2}", Math.Round(maxPerMeterCharge, 2))));
                            }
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

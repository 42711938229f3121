using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Compare rental charge with the maximum external charge
    /// </summary>
    [Serializable]
    public class RentalChargeCompareRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RentalChargeCompareRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="tertiaryProperty">The tertiary property.</param>
        public RentalChargeCompareRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, IPropertyInfo tertiaryProperty)
            : base(primaryProperty)
        {
            // No affected properties are added, so the message stays on the charge property only.
            InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, tertiaryProperty };
        }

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
                        var rentalCharge = context.InputPropertyValues[InputProperties[0]];
                        var rentalTypeId = context.InputPropertyValues[InputProperties[1]];
                        // The external charge may be null; Convert.ToDecimal turns null into zero,
                        // so any positive charge then fails the upper check.
                        var externalCharge = context.InputPropertyValues[InputProperties[2]];

                        if (rentalCharge != null && rentalTypeId != null)
                        {
                            decimal rentalChargeNumber = Convert.ToDecimal(rentalCharge);

                            int rentalTypeValue = Convert.ToInt32(rentalTypeId);

                            var maxExternalCharge = Convert.ToDecimal(externalCharge);

                            // Only the Hourly rental type is checked; every other type accepts any charge.
                            if (rentalTypeValue == (int)EnumHelper.RentalTypes.Hourly)
                            {
                                if (rentalChargeNumber <= decimal.Zero)
                                {
                                    context.AddErrorResult(string.Format(StringResource.GreaterThanMessage, StringResource.RentalCharge, 0));
                                }
                                else if (rentalChargeNumber > maxExternalCharge)
                                {
                                    // The limit is shown rounded to two places in currency format,
                                    // e.g. 123.456 shows as $123.46 in the current culture.
                                    context.AddErrorResult(string.Format(StringResource.UpdatedRentalCharge, string.Format("{0:c2}", Math.Round(maxExternalCharge, 2))));
                                }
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

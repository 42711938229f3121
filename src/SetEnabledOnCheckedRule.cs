/*
 * Holds two rules that check a rate only while a boolean switch property is true. The first rule
 * also reads a unit symbol. With "$" the rate must be above 0 and at most 99999.99, with any other
 * non-null symbol above 0 and at most 100, and with a null symbol no range is checked. The second
 * rule has no unit and allows values above 0 up to 999. Both report a missing rate as required and
 * attach every error to the rate property rather than to the switch.
 */
using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Validates the rate when the option is checked
    /// </summary>
    [Serializable]
    public class SetEnabledOnCheckedRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetEnabledOnCheckedRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="thirdProperty">The third property.</param>
        public SetEnabledOnCheckedRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, IPropertyInfo thirdProperty)
            : base(primaryProperty)
        {
            // Execute reads these by position: the switch, then the rate, then the unit symbol.
            InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, thirdProperty };
            // Registers the rate property as affected so the errors below can be attached to it,
            // even though the rule is keyed on the switch property.
            this.AffectedProperties.Add(InputProperties[1]);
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
                        var value = context.InputPropertyValues[InputProperties[0]];
                        var rate = context.InputPropertyValues[InputProperties[1]];
                        var icon = context.InputPropertyValues[InputProperties[2]];

                        // A null or false switch skips all checks, so a rate left invalid while
                        // the switch is off raises nothing.
                        if (value != null && Convert.ToBoolean(value))
                        {
                            if (rate != null)
                            {
                                // The rate is converted before the symbol is examined, so an
                                // unreadable rate throws even when the symbol is null.
                                var rateValue = Convert.ToDecimal(rate);

                                // With a null symbol, the rate is only required, not
                                // range-checked.
                                if (icon != null)
                                {
                                    decimal min = decimal.Zero;
                                    decimal maxDollar = 99999.99m;
                                    decimal maxPercent = 100m;

                                    // The match is exact and case-sensitive. Any other string,
                                    // including one with spaces around the sign, takes the 0 to
                                    // 100 range.
                                    if (Convert.ToString(icon).Equals("$"))
                                    {
                                        // For example, 0 fails as not more than 0, 99999.99
                                        // passes, and 100000 fails with the 99999.99 limit in the
                                        // message.
                                        if (rateValue <= min || rateValue > maxDollar)
                                        {
                                            if (rateValue <= min)
                                            {
                                                context.AddErrorResult(InputProperties[1], string.Format(StringResource.MoreThanMessage, InputProperties[1].FriendlyName, 0));
                                            }
                                            else if (rateValue > maxDollar)
                                            {
                                                context.AddErrorResult(InputProperties[1], string.Format(StringResource.GreaterValue, InputProperties[1].FriendlyName, 99999.99));
                                            }
                                        }
                                    }
                                    else if (rateValue <= min || rateValue > maxPercent)
                                    {
                                        if (rateValue <= min)
                                        {
                                            context.AddErrorResult(InputProperties[1], string.Format(StringResource.MoreThanMessage, InputProperties[1].FriendlyName, 0));
                                        }
                                        else if (rateValue > maxPercent)
                                        {
                                            context.AddErrorResult(InputProperties[1], string.Format(StringResource.GreaterValue, InputProperties[1].FriendlyName, 100));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                context.AddErrorResult(InputProperties[1], string.Format("{0} {1}", InputProperties[1].FriendlyName, StringResource.Required));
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



    [Serializable]
    public class SetEnabledOnCheckedNoUnitRule : BusinessRule
    {
       
        /// <summary>
        /// Follows the same pattern without a unit symbol: the switch comes first and the rate
        /// second. The rate is marked affected so its errors are attached to it.
        /// </summary>
        public SetEnabledOnCheckedNoUnitRule(
            IPropertyInfo primaryProperty,
            IPropertyInfo secondaryProperty)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.AffectedProperties.Add(InputProperties[1]);
           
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
                        var value = context.InputPropertyValues[InputProperties[0]];
                        var rate = context.InputPropertyValues[InputProperties[1]];

                        // Only a true switch leads to checking; a null or false switch accepts any
                        // rate.
                        if (value != null && Convert.ToBoolean(value))
                        {
                            if (rate != null)
                            {
                                decimal min = decimal.Zero;
                                decimal max = 999m;

                                var rateValue = Convert.ToDecimal(rate);

                                // For example, 999 passes, 999.01 fails with the 999 limit, and 0
                                // or less fails the minimum.
                                if (rateValue <= min || rateValue > max)
                                {
                                    if (rateValue <= min)
                                    {
                                        context.AddErrorResult(InputProperties[1], string.Format(StringResource.MoreThanMessage, InputProperties[1].FriendlyName, 0));
                                    }
                                    else if (rateValue > max)
                                    {
                                        context.AddErrorResult(InputProperties[1], string.Format(StringResource.GreaterValue, InputProperties[1].FriendlyName, 999));
                                    }
                                }
                            }
                            else
                            {
                                // With the switch on, a null rate is reported as required instead
                                // of being range-checked.
                                context.AddErrorResult(InputProperties[1], string.Format("{0} {1}", InputProperties[1].FriendlyName, StringResource.Required));
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Logs and rethrows the exception, so a conversion failure, such as a switch value
                // that Convert.ToBoolean cannot read, still reaches the rule engine.
                SyncLogger.Error(exception);
                throw;
            }
        }
    }

}

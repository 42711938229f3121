/*
 * Requires that at least one of three or four boolean input properties is true, and adds one error
 * to the primary property when all of them are false. The constructor used sets how many inputs
 * Execute reads: the three-property form is checked by the first branch and the four-property form
 * by the second. If any input value is null, the check is skipped. A value that Convert.ToBoolean
 * cannot read throws, and the exception is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Requires at least one of the other settings to be checked
    /// </summary>
    [Serializable]
    public class OtherSettingValidRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OtherSettingValidRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="tertiaryProperty">The tertiary property.</param>
        public OtherSettingValidRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, IPropertyInfo tertiaryProperty)
            : base(primaryProperty)
        {
            // Execute reads the flags by position, so indexes 0, 1 and 2 must stay in this order.
            InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, tertiaryProperty };
        }

        /// <summary>
        /// Adds a fourth flag, which sends Execute to the four-value branch. That branch needs all
        /// four values to be non-null before it checks any of them.
        /// </summary>
        public OtherSettingValidRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, 
            IPropertyInfo tertiaryProperty, IPropertyInfo quaternaryProperty)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, tertiaryProperty, quaternaryProperty };
        }

        /// <summary>
        /// The main execution method for the business rule
        /// </summary>
        /// <param name="context">Contains references to the current target and the AddRuleResult delegate.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                // The count of input values picks the branch, so a rule built with three
                // properties never reaches the four-value check, and the reverse also holds.
                if (context != null && context.InputPropertyValues.Count > 0 && context.InputPropertyValues.Count == 3)
                {
						var oddMinutesDispatchedCheck = context.InputPropertyValues[InputProperties[0]];
                        var externalCheck = context.InputPropertyValues[InputProperties[1]];
                        var fuelFillCheck = context.InputPropertyValues[InputProperties[2]];
						
                        // A null in any flag means no error is added, even if the other flags are
                        // all false.
                        if (oddMinutesDispatchedCheck != null && externalCheck != null && fuelFillCheck != null)
                        {
							var valueOddMinsCheck = Convert.ToBoolean(oddMinutesDispatchedCheck);
                            var valueExtCheck = Convert.ToBoolean(externalCheck);
                            var valueFuelCheck = Convert.ToBoolean(fuelFillCheck);
							
                        // For example, false, false, false adds the message, while false, true,
                        // false adds nothing.
                        if (!valueOddMinsCheck && !valueExtCheck && !valueFuelCheck)
                        {
								context.AddErrorResult(StringResource.AtleastOneOtherSettingsCheckedMessage);
                            }
                    }
                }
                else if (context != null && context.InputPropertyValues.Count > 0 && context.InputPropertyValues.Count == 4)
                {
                    var oddMinutesDispatchedCheck = context.InputPropertyValues[InputProperties[0]];
                    var externalCheck = context.InputPropertyValues[InputProperties[1]];
                    var fuelFillCheck = context.InputPropertyValues[InputProperties[2]];
                    var splitCheck = context.InputPropertyValues[InputProperties[3]];

                    // As in the three-value branch, a single null among the four flags skips the
                    // check entirely.
                    if (oddMinutesDispatchedCheck != null && externalCheck != null && fuelFillCheck != null && splitCheck != null)
                    {
                        var valueOddMinsCheck = Convert.ToBoolean(oddMinutesDispatchedCheck);
                        var valueExtCheck = Convert.ToBoolean(externalCheck);
                        var valueFuelCheck = Convert.ToBoolean(fuelFillCheck);
                        var valueSplitCheck = Convert.ToBoolean(splitCheck);

                        // Only the all-false case fails, so false, false, false, true is accepted.
                        if (!valueOddMinsCheck && !valueExtCheck && !valueFuelCheck && !valueSplitCheck)
                        {
                            context.AddErrorResult(StringResource.AtleastOneOtherSettingsCheckedMessage);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception is logged and rethrown unchanged, so the rule engine still sees
                // the failure.
                SyncLogger.Error(exception);
                throw;
            }
        }
    }
}

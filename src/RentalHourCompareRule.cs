/*
 * Checks a requested hour count against the chosen rental type and adds an error when the count is
 * below one or above the maximum that EnumHelper.MaximumOperationalHour gives for that type. Both
 * inputs are converted to int, and the type value is cast to EnumHelper.RentalTypes. A switch then
 * picks the matching limit and message label. When the rule runs as async, Execute signals
 * completion to the rule engine after the check, whether or not an error was added. A null in
 * either input skips the check but still reaches that completion call.
 */
using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Rental hour compare rule
    /// </summary>
    [Serializable]
    public class RentalHourCompareRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RentalHourCompareRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="priority">The priority.</param>
        /// <param name="isAsync">if set to <c>true</c> [if async].</param>
        public RentalHourCompareRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, int priority, bool isAsync = true)
            : base(primaryProperty)
        {
            // IsAsync defaults to true, so callers that omit the argument get an async rule and
            // depend on the Complete call at the end of Execute.
            this.IsAsync = isAsync;
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            // Priority is a BusinessRule setting that orders this rule among the rules run for the
            // same property.
            this.Priority = priority;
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
                        var hours = context.InputPropertyValues[InputProperties[0]];
                        var rentalType = context.InputPropertyValues[InputProperties[1]];

                        if (hours != null && rentalType != null)
                        {
                            // Convert.ToInt32 rounds a fractional numeric value to the nearest
                            // integer, with ties going to the even number. So 0.5 becomes 0 and
                            // fails the minimum, 1.5 becomes 2, and 2.5 also becomes 2.
                            var requiredHour = Convert.ToInt32(hours);
                            var rentalTypeValue = Convert.ToInt32(rentalType);

                            // Casting an int to an enum never throws, so a type value with no
                            // matching case falls out of the switch and adds no error.
                            switch ((EnumHelper.RentalTypes)rentalTypeValue)
                            {
                                case EnumHelper.RentalTypes.Hourly:
                                    // Every case follows the same rule. A value of zero or less
                                    // reports a minimum of 1 with that type's label, and only
                                    // otherwise is the upper limit tested, so at most one error is
                                    // added.
                                    if (requiredHour <= 0)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MinRentalHoursMessage, StringResource.HourlyRentalHour, 1));
                                    }
                                    else if (requiredHour > (int)EnumHelper.MaximumOperationalHour.Hourly)
                                    {
                                        // The maximum shown in the message is the same enum value
                                        // used in the comparison above it, which keeps the text
                                        // and the check in step.
                                        context.AddErrorResult(string.Format(StringResource.MaxHourForRentalTypeMessage, StringResource.HourlyRentalHour, (int)EnumHelper.MaximumOperationalHour.Hourly));
                                    }

                                    break;
                                // The daily, weekly, monthly and yearly cases repeat the hourly
                                // pattern with their own label and enum limit. A new rental type
                                // needs its own case here before it is checked at all.
                                case EnumHelper.RentalTypes.Daily:
                                    if (requiredHour <= 0)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MinRentalHoursMessage, StringResource.DailyRentalHour, 1));
                                    }
                                    else if (requiredHour > (int)EnumHelper.MaximumOperationalHour.Daily)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MaxHourForRentalTypeMessage, StringResource.DailyRentalHour, (int)EnumHelper.MaximumOperationalHour.Daily));
                                    }

                                    break;
                                case EnumHelper.RentalTypes.Weekly:
                                    if (requiredHour <= 0)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MinRentalHoursMessage, StringResource.WeeklyRentalHour, 1));
                                    }
                                    else if (requiredHour > (int)EnumHelper.MaximumOperationalHour.Weekly)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MaxHourForRentalTypeMessage, StringResource.WeeklyRentalHour, (int)EnumHelper.MaximumOperationalHour.Weekly));
                                    }

                                    break;
                                case EnumHelper.RentalTypes.Monthly:
                                    if (requiredHour <= 0)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MinRentalHoursMessage, StringResource.MonthlyRentalHour, 1));
                                    }
                                    else if (requiredHour > (int)EnumHelper.MaximumOperationalHour.Monthly)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MaxHourForRentalTypeMessage, StringResource.MonthlyRentalHour, (int)EnumHelper.MaximumOperationalHour.Monthly));
                                    }
                                
                                    break;
                                case EnumHelper.RentalTypes.Yearly:
                                    if (requiredHour <= 0)
                                    {
                                        context.AddErrorResult(string.Format(StringResource.MinRentalHoursMessage, StringResource.AnnualRentalHour, 1));
                                    }
                                    else if (requiredHour > (int)EnumHelper.MaximumOperationalHour.Yearly)
                                    {
                                        // The yearly case uses the AnnualRentalHour label rather
                                        // than a label named after the enum member.
                                        context.AddErrorResult(string.Format(StringResource.MaxHourForRentalTypeMessage, StringResource.AnnualRentalHour, (int)EnumHelper.MaximumOperationalHour.Yearly));
                                    }

                                    break;
                            }
                        }
                    }

                    // An async rule reports that it is done, so the object is no longer busy.
                    if (this.IsAsync)
                    {
                        // Complete is called after the switch, so any errors added above are part
                        // of the result the engine receives.
                        context.Complete();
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

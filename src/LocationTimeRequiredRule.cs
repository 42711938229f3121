namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check Location start time and end time are required or not.
    /// </summary>
    [Serializable]
    public class LocationTimeRequiredRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocationTimeRequiredRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The Has Times Day property.</param>
        /// <param name="secondaryProperty">The StartTime property.</param>
        /// <param name="thirdProperty">The EndTime property.</param>
        public LocationTimeRequiredRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, IPropertyInfo thirdProperty) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, thirdProperty };
            // Start and end time are marked affected so their errors are shown on those fields.
            this.AffectedProperties.Add(this.InputProperties[1]);
            this.AffectedProperties.Add(this.InputProperties[2]);
        }

        /// <summary>
        /// Execute method that validates Location start time and end time are required or not.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    // The cast expects a bool or null; a null flag skips the check.
                    var primaryValue = (bool?)context.InputPropertyValues[this.InputProperties[0]];
                    var secondaryValue = context.InputPropertyValues[this.InputProperties[1]];
                    var thirdValue = context.InputPropertyValues[this.InputProperties[2]];
                    if (primaryValue.HasValue)
                    {
                        // Only a true flag requires both times; each missing time gets its own
                        // error.
                        if (primaryValue.Value)
                        {
                            if (secondaryValue == null)
                            {
                                context.AddErrorResult(this.InputProperties[1], $"{StringResource.StartTime} {StringResource.Required}");
                            }

                            if (thirdValue == null)
                            {
                                context.AddErrorResult(this.InputProperties[2], $"{StringResource.EndTime} {StringResource.Required}");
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

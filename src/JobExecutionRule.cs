namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;
    using FASTER.MotorPool.Resource;

    /// <summary>
    /// Business rule to check Custom Error properety validation.
    /// </summary>
    [Serializable]
    public class JobExecutionRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExecutionRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The Join status property.</param>
        /// <param name="secondaryProperty">The Error Code property.</param>
        public JobExecutionRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.AffectedProperties.Add(secondaryProperty);
        }

        /// <summary>
        /// Execute method that validates the Custom Error is required when the status is neither Join nor Expired.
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
                    // A null status skips the check entirely.
                    if (primaryValue != null)
                    {
                        switch (Convert.ToInt32(primaryValue))
                        {
                            // Join and Expired need no error code; every other status requires
                            // one.
                            case (int)ExecutionStatus.Join:
                            case (int)ExecutionStatus.Expired:
                                break;
                            default:
                                if (secondaryValue == null)
                                {
                                    // The error is attached to the error code property so the
                                    // message appears on that field.
                                    context.AddErrorResult(this.InputProperties[1], this.InputProperties[1].FriendlyName + " " + StringResource.Required);
                                }

                                break;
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

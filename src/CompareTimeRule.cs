namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check that the end time is at least an hour after the start time.
    /// </summary>
    [Serializable]
    public class CompareTimeRule : BusinessRule
    {
        /// <summary>
        /// Constant for key.
        /// </summary>
        private const string _minDurationMessage = "MinDurationMessage";

        /// <summary>
        /// Constant for key.
        /// </summary>
        private const string _greaterStartTimeMessage = "GreaterStartTimeMessage";

        /// <summary>
        /// Initializes a new instance of the <see cref="CompareTimeRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="minDurationMessage">Error message for minimum duration.</param>
        /// <param name="greaterStartTimeMessage">Error message for start time not before end time.</param>
        public CompareTimeRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string minDurationMessage, string greaterStartTimeMessage) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.MinDurationMessage = minDurationMessage;
            this.GreaterStartTimeMessage = greaterStartTimeMessage;
            this.RuleUri.AddQueryParameter(_minDurationMessage, this.MinDurationMessage);
            this.RuleUri.AddQueryParameter(_greaterStartTimeMessage, this.GreaterStartTimeMessage);
            // The end-time property (index 0) is the one marked affected.
            this.AffectedProperties.Add(this.InputProperties[0]);
        }

        /// <summary>
        /// Gets MinDurationMessage.
        /// </summary>
        public string MinDurationMessage { get; private set; }

        /// <summary>
        /// Gets GreaterStartTimeMessage.
        /// </summary>
        public string GreaterStartTimeMessage { get; private set; }

        /// <summary>
        /// Execute method that validates that the end time is at least an hour after the start time.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    object endDate = context.InputPropertyValues[this.InputProperties[0]];
                    var startDate = context.InputPropertyValues[this.InputProperties[1]];

                    if (endDate != null && startDate != null)
                    {
                        DateTime d1 = Convert.ToDateTime(endDate);
                        DateTime d2 = Convert.ToDateTime(startDate);
                        // The whole times are compared, so 9:50 to 10:10 is twenty minutes and fails.
                        if (d1 > d2 && (d1 - d2).TotalHours < 1)
                        {
                            context.AddErrorResult(this.MinDurationMessage);
                        }
                        else if (d1 <= d2)
                        {
                            context.AddErrorResult(this.GreaterStartTimeMessage);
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

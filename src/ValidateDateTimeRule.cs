using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Validate DateTime is in the allowed search range
    /// </summary>
    [Serializable]
    public class ValidateDateTimeRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValidateDateTimeRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="displayFieldName">The propery name display name</param>
        /// <param name="displayOnlyDate">if set to <c>true</c> [display only date].</param>
        public ValidateDateTimeRule(IPropertyInfo primaryProperty, string displayFieldName, bool displayOnlyDate)
            : base(primaryProperty)
        {
            InputProperties = new List<IPropertyInfo> { primaryProperty };
            DisplayFieldName = displayFieldName;
            DisplayOnlyDate = displayOnlyDate;
        }

        /// <summary>
        /// Gets the date time property name.
        /// </summary>
        /// <value>
        /// The name of the date time property.
        /// </value>
        public string DisplayFieldName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [display only date].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [display only date]; otherwise, <c>false</c>.
        /// </value>
        public bool DisplayOnlyDate { get; private set; }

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
                        var propertyValue = context.InputPropertyValues[InputProperties[0]];

                        if (propertyValue != null)
                        {
                            var dateTimeValue = Convert.ToDateTime(propertyValue);

                            // Both limits are inclusive; a value exactly on either bound passes.
                            if (dateTimeValue < ApplicationConstants.MinimumSearchDateTime || dateTimeValue > ApplicationConstants.MaximumSearchDateTime)
                            {
                                // The hh/tt pattern gives a 12-hour time, e.g. 01/05/2020 03:30
                                // PM.
                                string minDateTime = ApplicationConstants.MinimumSearchDateTime.ToString("MM/dd/yyyy hh:mm tt");
                                string maxDateTime = ApplicationConstants.MaximumSearchDateTime.ToString("MM/dd/yyyy hh:mm tt");

                                if (DisplayOnlyDate)
                                {
                                    // Cutting at the first space keeps only the date part, e.g.
                                    // 01/05/2020.
                                    minDateTime = minDateTime.Substring(0, minDateTime.IndexOf(" "));
                                    maxDateTime = maxDateTime.Substring(0, maxDateTime.IndexOf(" "));
                                }

                                context.AddErrorResult(string.Format(StringResource.ValidateSearchDateTimeMessage, DisplayFieldName, minDateTime, maxDateTime));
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

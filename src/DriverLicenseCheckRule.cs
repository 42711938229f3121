using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Requires a licence value when booking is allowed; a date value can also be checked against
    /// the search range.
    /// </summary>
    [Serializable]
    public class DriverLicenseCheckRule : BusinessRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DriverLicenseCheckRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        public DriverLicenseCheckRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> {primaryProperty, secondaryProperty};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DriverLicenseCheckRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="checkValidDateTime">if set to <c>true</c> [check valid date time].</param>
        public DriverLicenseCheckRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, bool checkValidDateTime)
            : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            this.CheckValidDateTime = checkValidDateTime;
        }

        /// <summary>
        /// Gets a value indicating whether [check valid date time].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [check valid date time]; otherwise, <c>false</c>.
        /// </value>
        public bool CheckValidDateTime { get; private set; }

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
                        var driverLicense = context.InputPropertyValues[InputProperties[0]];
                        var checkAllowBooking = context.InputPropertyValues[InputProperties[1]];

                        if (checkAllowBooking != null && Convert.ToBoolean(checkAllowBooking))
                        {
                            if (driverLicense != null)
                            {
                                // A string value is only checked for emptiness; a non-string value
                                // is taken to be a date.
                                if (driverLicense.GetType().Equals(typeof(string)))
                                {
                                    if (string.IsNullOrEmpty(driverLicense.ToString()))
                                    {
                                        context.AddErrorResult(InputProperties[0], (InputProperties[0].FriendlyName + " " + StringResource.Required));
                                    }
                                }
                                else if (this.CheckValidDateTime)
                                {
                                    // The date range check is delegated to ValidateDateTimeRule,
                                    // showing dates without time.
                                    context.ExecuteRule(new ValidateDateTimeRule(InputProperties[0], InputProperties[0].FriendlyName, true));
                                }
                            }
                            else
                            {
                                context.AddErrorResult(InputProperties[0], (InputProperties[0].FriendlyName + " " + StringResource.Required));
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

using System;
using System.Collections.Generic;
using Csla.Core;
using Csla.Rules;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// Compare Meter Readings
    /// </summary>
    [Serializable]
    public class MeterReadingCompareRule : BusinessRule
    {
        /// <summary>
        /// The dispatch reading message
        /// </summary>
        private const string _dispatchReadingMessage = "DispatchReadingMessage";

        /// <summary>
        /// The return reading message
        /// </summary>
        private const string _returnReadingMessage = "ReturnReadingMessage";

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterReadingCompareRule"/> class.
        /// </summary>
        /// <param name="primaryProperty">The primary property.</param>
        /// <param name="secondaryProperty">The secondary property.</param>
        /// <param name="ternaryProperty">The ternary property.</param>
        /// <param name="dispatchReadingMessage">The dispatch reading message.</param>
        /// <param name="returnReadingMessage">The return reading message.</param>
        public MeterReadingCompareRule(
            IPropertyInfo primaryProperty,
            IPropertyInfo secondaryProperty,
            IPropertyInfo ternaryProperty,
            string dispatchReadingMessage,
            string returnReadingMessage)
            : base(primaryProperty)
        {
            // The third input is a flag; the readings are checked only while it is true, so a
            // screen that does not need readings can keep zeros without errors.
            InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty, ternaryProperty };
            this.DispatchReadingMessage = dispatchReadingMessage;
            this.ReturnReadingMessage = returnReadingMessage;

            // Adding the messages to the rule URI makes two instances with different messages
            // count as distinct rules in CSLA, so both can be registered.
            RuleUri.AddQueryParameter(_dispatchReadingMessage, DispatchReadingMessage);
            RuleUri.AddQueryParameter(_returnReadingMessage, ReturnReadingMessage);

            // Listing both readings as affected means an edit to either reading refreshes the
            // broken-rule display on both.
            AffectedProperties.Add(secondaryProperty);
            AffectedProperties.Add(primaryProperty);
        }

        /// <summary>
        /// Gets the dispatch reading message.
        /// </summary>
        /// <value>
        /// The dispatch reading message.
        /// </value>
        public string DispatchReadingMessage { get; private set; }

        /// <summary>
        /// Gets the return reading message.
        /// </summary>
        /// <value>
        /// The return reading message.
        /// </value>
        public string ReturnReadingMessage { get; private set; }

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
                        var dispatchMeterReading = context.InputPropertyValues[InputProperties[0]];
                        var rentalMeterReading = context.InputPropertyValues[InputProperties[1]];
                        var showReadingRequiredError = context.InputPropertyValues[InputProperties[2]];

                        if (showReadingRequiredError != null && Convert.ToBoolean(showReadingRequiredError))
                        {
                            decimal meterDisReading = Convert.ToDecimal(dispatchMeterReading);
                            decimal meterReturnReading = Convert.ToDecimal(rentalMeterReading);

                            // A zero reading counts as not entered; a null reading converts to
                            // zero and also lands here.
                            if (meterDisReading == decimal.Zero)
                            {
                                context.AddErrorResult(InputProperties[0], string.Format("{0} {1}", StringResource.DispatchMeterReadingString, StringResource.Required));
                            }

                            if (meterReturnReading == decimal.Zero)
                            {
                                context.AddErrorResult(InputProperties[1], string.Format("{0} {1}", StringResource.ReturnMeterReadingString, StringResource.Required));
                            }

                            // Both the required errors and this ordering error can be added in the
                            // same pass, e.g. dispatch 500 and return 0 gives a return-required
                            // error plus the ordering pair.
                            if (dispatchMeterReading != null && rentalMeterReading != null &&
                                Convert.ToDecimal(dispatchMeterReading) > Convert.ToDecimal(rentalMeterReading))
                            {
                                // The ordering error goes on both properties so each field shows
                                // its own message.
                                context.AddErrorResult(InputProperties[0], DispatchReadingMessage);
                                context.AddErrorResult(InputProperties[1], ReturnReadingMessage);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged and rethrown so the rule engine still sees the failure.
                SyncLogger.Error(exception);
                throw;
            }
        }
    }
}

namespace FASTER.MotorPool.Common
{
    using System;
    using System.Collections.Generic;
    using Csla.Core;
    using Csla.Rules;

    /// <summary>
    /// Business rule to check the pickup date and the length of a reservation.
    /// </summary>
    [Serializable]
    public class CompareReservationPeriodRule : BusinessRule
    {
        /// <summary>
        /// Constant for key.
        /// </summary>
        private const string _reservationDurationMessage = "ReservationDurationMessage";

        /// <summary>
        /// Constant for key.
        /// </summary>
        private const string _futurePickupDateMessage = "FuturePickupDateMessage";

        /// <summary>
        /// Initializes a new instance of the <see cref="CompareReservationPeriodRule" /> class.
        /// </summary>
        /// <param name="primaryProperty">Primary property.</param>
        /// <param name="secondaryProperty">Comparing property.</param>
        /// <param name="reservationDurationMessage">Message for reservation duration.</param>
        /// <param name="futurePickupDateMessage">Message for pickup duration.</param>
        public CompareReservationPeriodRule(IPropertyInfo primaryProperty, IPropertyInfo secondaryProperty, string reservationDurationMessage, string futurePickupDateMessage) : base(primaryProperty)
        {
            this.InputProperties = new List<IPropertyInfo> { primaryProperty, secondaryProperty };
            // The second property is affected so the duration error can be attached to it too.
            this.AffectedProperties.Add(secondaryProperty);
            this.ReservationDurationMessage = reservationDurationMessage;
            this.FuturePickupDateMessage = futurePickupDateMessage;
            this.RuleUri.AddQueryParameter(_reservationDurationMessage, this.ReservationDurationMessage);
            this.RuleUri.AddQueryParameter(_futurePickupDateMessage, this.FuturePickupDateMessage);
        }

        /// <summary>
        /// Gets ReservationDurationMessage.
        /// </summary>
        public string ReservationDurationMessage { get; private set; }

        /// <summary>
        /// Gets FuturePickupDateMessage.
        /// </summary>
        public string FuturePickupDateMessage { get; private set; }

        /// <summary>
        /// Execute method that validates the pickup date is within twelve months and the reservation lasts at most six months.
        /// </summary>
        /// <param name="context">Context of the business rule.</param>
        protected override void Execute(IRuleContext context)
        {
            try
            {
                if (context != null && context.InputPropertyValues.Count > 0)
                {
                    var firstDate = context.InputPropertyValues[this.InputProperties[0]];
                    var secondDate = context.InputPropertyValues[this.InputProperties[1]];

                    // The pickup limit is checked on its own, so it applies even when the second
                    // date is null.
                    if (firstDate != null)
                    {
                        DateTime date1 = Convert.ToDateTime(firstDate);
                        DateTime currentDate = DateTime.UtcNow.AddMonths(12);
                        // The limit is UTC now plus twelve months, strictly exceeded.
                        if (date1 > currentDate)
                        {
                            context.AddErrorResult(this.FuturePickupDateMessage);
                        }
                    }

                    if (firstDate != null && secondDate != null)
                    {
                        DateTime d1 = Convert.ToDateTime(firstDate);
                        DateTime d2 = Convert.ToDateTime(secondDate);

                        // The end may be up to exactly six months after the start; for example 1
                        // Jan to 1 Jul passes and 2 Jul fails.
                        if (DateTime.Compare(d1.AddMonths(6), d2) < 0)
                        {
                            context.AddErrorResult(this.ReservationDurationMessage);
                            // The duration message is added to both the primary and the second
                            // property so each field shows it.
                            context.AddErrorResult(this.InputProperties[1], this.ReservationDurationMessage);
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

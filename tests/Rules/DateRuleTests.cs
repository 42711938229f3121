/*
 * Checks the date rules on SearchWindow by validating a window and looking for short message names
 * among the broken rules. Start lies ten days ahead at 9:00, so fixed offsets from it stay in the
 * future on any run day. Tests that read DateTime.Now or UtcNow directly keep their dates days or
 * months clear of each limit, so the exact run time does not matter.
 */
using System;
using System.Linq;
using FASTER.MotorPool.Resource;
using Xunit;

namespace FASTER.MotorPool.Common.Tests.Rules
{
    public class DateRuleTests : EnUsCultureTests
    {
        private static readonly DateTime Start = DateTime.Today.AddDays(10).AddHours(9);

        /// <summary>
        /// Day is optional, so most tests build a window from From and To alone.
        /// </summary>
        private static SearchWindow Window(DateTime? from, DateTime? to, DateTime? day = null) =>
            new SearchWindow { From = from, To = to, Day = day };

        [Fact]
        public void CompareDateRuleNeedsTheReturnAfterThePickup()
        {
            // Equal pickup and return times break the rule, so the return must be strictly later.
            Assert.Contains("CompareDate", Window(Start, Start).Validate());
            Assert.DoesNotContain("CompareDate", Window(Start, Start.AddDays(1)).Validate());
        }

        [Fact]
        public void CompareBatchReservationDateRuleNeedsTheEndAfterTheStart()
        {
            Assert.Contains("Batch", Window(Start.AddDays(1), Start).Validate());
            Assert.DoesNotContain("Batch", Window(Start, Start.AddDays(1)).Validate());
        }

        [Fact]
        public void CompareCurrentDateTimeRuleNeedsTheEndAfterTheStart()
        {
            // Equal times fail here too, while an hour later passes.
            Assert.Contains("Current", Window(Start, Start).Validate());
            Assert.DoesNotContain("Current", Window(Start, Start.AddHours(1)).Validate());
        }

        [Fact]
        public void ReservationCompareDateRuleNeedsTheReturnAfterThePickup()
        {
            Assert.Contains("Reservation", Window(Start.AddDays(2), Start).Validate());
            Assert.DoesNotContain("Reservation", Window(Start, Start.AddDays(2)).Validate());
        }

        [Fact]
        public void CompareDateForSearchRuleRejectsAFromDateAfterTheToDate()
        {
            Assert.Contains("Search", Window(Start.AddDays(1), Start).Validate());
            Assert.DoesNotContain("Search", Window(Start, Start.AddDays(1)).Validate());
        }

        [Fact]
        public void CompareReservationPeriodRuleLimitsTheDurationToSixMonthsOnBothDates()
        {
            // Six months and one day trips the duration limit on both From and To; exactly six
            // months passes.
            var window = Window(Start, Start.AddMonths(6).AddDays(1));
            Assert.Contains("Duration", window.Validate(nameof(SearchWindow.From)));
            Assert.Contains("Duration", window.Validate(nameof(SearchWindow.To)));

            window.To = Start.AddMonths(6);
            Assert.DoesNotContain("Duration", window.Validate());
        }

        [Fact]
        public void CompareReservationPeriodRuleLimitsThePickupToTwelveMonthsAhead()
        {
            // A pickup twelve months and a day from now is too far ahead, while eleven months is
            // within reach.
            Assert.Contains("Future", Window(DateTime.UtcNow.AddMonths(12).AddDays(1), null).Validate());
            Assert.DoesNotContain("Future", Window(DateTime.UtcNow.AddMonths(11), null).Validate());
        }

        [Theory]
        [InlineData(9, 30, "MinDuration")]
        [InlineData(8, 0, "StartAfterEnd")]
        [InlineData(9, 0, "StartAfterEnd")]
        [InlineData(11, 0, null)]
        [InlineData(10, 10, "MinDuration", 50)]
        [InlineData(32, 0, null)]
        public void CompareTimeRuleNeedsAnHourBetweenStartAndEnd(int endHour, int endMinute, string expected, int startMinute = 0)
        {
            // End is Start's date plus endHour, so 32 lands at 8:00 next day, 23 hours after 9:00,
            // and passes; 9:30 leaves 30 minutes and 10:10 against a 9:50 start leaves 20, giving
            // MinDuration, while 8:00 or 9:00 gives StartAfterEnd, equal times counting as not
            // after.
            var broken = Window(Start.AddMinutes(startMinute), Start.Date.AddHours(endHour).AddMinutes(endMinute)).Validate(nameof(SearchWindow.To))
                .Where(message => message == "MinDuration" || message == "StartAfterEnd");

            Assert.Equal(expected == null ? new string[0] : new[] { expected }, broken);
        }

        [Fact]
        public void ValidateDateTimeRuleKeepsADateInSqlServersRange()
        {
            // 1753-01-01 to 9999-12-31 is SQL Server's datetime range, so 1700 fails and
            // 1753-01-01 itself passes; here the bounds carry times, unlike the date-only form in
            // the driver tests.
            var expected = string.Format(StringResource.ValidateSearchDateTimeMessage, "Day", "01/01/1753 12:00 AM", "12/31/9999 11:59 PM");

            Assert.Contains(expected, Window(null, null, new DateTime(1700, 1, 1)).Validate(nameof(SearchWindow.Day)));
            Assert.DoesNotContain(expected, Window(null, null, new DateTime(1753, 1, 1)).Validate(nameof(SearchWindow.Day)));
        }

        [Theory]
        [InlineData("Batch one", 3, true)]
        [InlineData("Batch one", -1, false)]
        [InlineData("Current one", -1, true)]
        [InlineData("Current one", 1, false)]
        [InlineData("Reservation one", -1, true)]
        [InlineData("Reservation one", 1, false)]
        [InlineData("CompareDate one", -1, false)]
        public void OneInputFormsCompareTheDateWithNow(string message, int days, bool broken)
        {
            // With only Day set, each one-input form compares it with now: the batch form fails
            // for a day three ahead, the current and reservation forms for yesterday, and the
            // CompareDate form does not fire for yesterday.
            var brokenRules = Window(null, null, DateTime.Now.AddDays(days)).Validate(nameof(SearchWindow.Day));

            Assert.Equal(broken, brokenRules.Contains(message));
        }
    }
}

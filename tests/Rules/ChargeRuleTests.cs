/*
 * Checks the business rules on ReservationReturn and RentalSettingEdit by setting properties,
 * calling Validate for one property and comparing the returned messages with the expected text.
 * Most expected messages are built from StringResource entries, so the tests follow the resource
 * wording, and a few are literal. Most tests first put the object into a broken state, then change
 * one value and expect that property's messages to clear. Money limits appear in the expected
 * messages as dollar amounts such as "$50.00".
 */
using System.Globalization;
using FASTER.MotorPool.Resource;
using Xunit;

namespace FASTER.MotorPool.Common.Tests.Rules
{
    public class ChargeRuleTests : EnUsCultureTests
    {
        [Fact]
        public void MeterReadingCompareRuleReportsMissingAndOutOfOrderReadings()
        {
            // A zero return reading with ReadingRequired reports both the missing reading and the
            // ordering, while the dispatch side, with 100 present, reports only the ordering.
            var reservation = new ReservationReturn { ReadingRequired = true, DispatchReading = 100m, ReturnReading = 0m };

            Assert.Equal(
                new[] { "Dispatch reading is above the return reading." },
                reservation.Validate(nameof(ReservationReturn.DispatchReading)));
            Assert.Equal(
                new[] { StringResource.ReturnMeterReadingString + " " + StringResource.Required, "Return reading is below the dispatch reading." },
                reservation.Validate(nameof(ReservationReturn.ReturnReading)));

            // A zero dispatch reading counts as missing, and with both readings at zero neither is
            // above the other, so no ordering message joins it.
            reservation.DispatchReading = 0m;
            Assert.Equal(new[] { StringResource.DispatchMeterReadingString + " " + StringResource.Required }, reservation.Validate(nameof(ReservationReturn.DispatchReading)));

            reservation.DispatchReading = 100m;
            // With 100 out and 250 back both sides pass.
            reservation.ReturnReading = 250m;
            Assert.Empty(reservation.Validate(nameof(ReservationReturn.DispatchReading)));
            Assert.Empty(reservation.Validate(nameof(ReservationReturn.ReturnReading)));
        }

        [Fact]
        public void MeterReadingActionRuleNeedsAnActionForAWarning()
        {
            // A warning with an empty Action makes an action required; any chosen action text then
            // clears it.
            var reservation = new ReservationReturn { Warning = StringResource.ExceedNextReading, Action = "" };
            Assert.Equal(new[] { StringResource.Action + " " + StringResource.Required }, reservation.Validate(nameof(ReservationReturn.Action)));

            reservation.Action = "Accept as Invalid";
            Assert.Empty(reservation.Validate(nameof(ReservationReturn.Action)));
        }

        [Fact]
        public void AdjustmentCompareRuleNeedsAnAmountThatKeepsTheChargePositive()
        {
            // The expectations place the boundary at -30, the negative of pickup 10 plus charge
            // 20: -31 fails with the charge type named in the message, -30 passes, and a zero
            // adjustment counts as missing.
            var reservation = new ReservationReturn { Adjustment = 0m, ChargeType = "Other charge", PickupAmount = 10m, ChargeAmount = 20m };
            Assert.Equal(new[] { StringResource.AdjustmentAmount + " " + StringResource.Required }, reservation.Validate(nameof(ReservationReturn.Adjustment)));

            reservation.Adjustment = -31m;
            Assert.Equal(new[] { string.Format(StringResource.BillingAdjustmentErrorMessage, "Other charge") }, reservation.Validate(nameof(ReservationReturn.Adjustment)));

            reservation.Adjustment = -30m;
            Assert.Empty(reservation.Validate(nameof(ReservationReturn.Adjustment)));
        }

        [Fact]
        public void ValidateNoteRuleNeedsEitherNote()
        {
            // A new object has neither note; InternalNote alone is enough to clear the message on
            // Note.
            var reservation = new ReservationReturn();
            Assert.Equal(new[] { "Enter a note." }, reservation.Validate(nameof(ReservationReturn.Note)));

            reservation.InternalNote = "Keys at the desk";
            Assert.Empty(reservation.Validate(nameof(ReservationReturn.Note)));
        }

        [Fact]
        public void ValidateReturnLocationRuleNeedsEitherLocationValue()
        {
            var reservation = new ReservationReturn();
            Assert.Equal(new[] { "Choose a return location." }, reservation.Validate(nameof(ReservationReturn.ReturnLocationID)));

            // Setting ReturnLocationID to 4 alone clears the message.
            reservation.ReturnLocationID = 4;
            Assert.Empty(reservation.Validate(nameof(ReservationReturn.ReturnLocationID)));
        }

        [Fact]
        public void JobExecutionRuleNeedsAnErrorCodeUnlessJoinedOrExpired()
        {
            // JobStatus is an int, so the enum is cast below; status 3 needs an error code while
            // Expired does not.
            var reservation = new ReservationReturn { JobStatus = 3 };
            Assert.Equal(new[] { "ErrorCode " + StringResource.Required }, reservation.Validate(nameof(ReservationReturn.ErrorCode)));

            reservation.JobStatus = (int)ExecutionStatus.Expired;
            Assert.Empty(reservation.Validate(nameof(ReservationReturn.ErrorCode)));
        }

        [Fact]
        public void RentalChargeCompareRuleKeepsAnHourlyChargeWithinTheMaximum()
        {
            // Type 1 is hourly: 60 above the maximum of 50 reports the maximum formatted as
            // "$50.00", zero breaks the greater-than-zero rule, and exactly 50 passes.
            var setting = new RentalSettingEdit { RentalType = 1, MaxRentalCharge = 50m, RentalCharge = 60m };
            Assert.Equal(new[] { string.Format(StringResource.UpdatedRentalCharge, "$50.00") }, setting.Validate(nameof(RentalSettingEdit.RentalCharge)));

            setting.RentalCharge = 0m;
            Assert.Equal(new[] { string.Format(StringResource.GreaterThanMessage, StringResource.RentalCharge, 0) }, setting.Validate(nameof(RentalSettingEdit.RentalCharge)));

            setting.RentalCharge = 50m;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.RentalCharge)));
        }

        [Fact]
        public void PerMeterChargeCompareRuleKeepsTheChargeWithinTheMaximum()
        {
            // The maximum is inclusive: 1.51 exceeds 1.5 and reports it as "$1.50", while 1.5
            // passes.
            var setting = new RentalSettingEdit { MaxPerMeterCharge = 1.5m, PerMeterCharge = 1.51m };
            Assert.Equal(new[] { string.Format(StringResource.UpdatedPerMeterCharge, "$1.50") }, setting.Validate(nameof(RentalSettingEdit.PerMeterCharge)));

            setting.PerMeterCharge = 1.5m;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.PerMeterCharge)));
        }

        [Fact]
        public void RentalHourCompareRuleKeepsDailyHoursWithinADay()
        {
            // Type 2 is daily, capped at 24 hours, so 25 fails and 24 passes; IsBusy must be false
            // once Validate has returned.
            var setting = new RentalSettingEdit { RentalType = 2, RentalHours = 25 };
            Assert.Equal(new[] { string.Format(StringResource.MaxHourForRentalTypeMessage, StringResource.DailyRentalHour, 24) }, setting.Validate(nameof(RentalSettingEdit.RentalHours)));

            setting.RentalHours = 24;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.RentalHours)));
            Assert.False(setting.IsBusy);
        }

        [Theory]
        [InlineData(1, 0, "min")]
        [InlineData(1, 1, null)]
        [InlineData(1, 2, "max")]
        [InlineData(2, 0, "min")]
        [InlineData(3, 168, null)]
        [InlineData(3, 169, "max")]
        [InlineData(4, 720, null)]
        [InlineData(4, 721, "max")]
        [InlineData(5, 8760, null)]
        [InlineData(5, 8761, "max")]
        public void RentalHourCompareRuleBoundsEachRentalType(int rentalType, int hours, string expected)
        {
            // Both arrays are indexed by rental type with slot 0 unused, so type 3 maps to
            // WeeklyRentalHour and 168; a "max" case formats the type's limit, as type 3 with 169
            // hours gives the weekly name and 168, and a "min" case formats 1.
            var names = new[] { null, StringResource.HourlyRentalHour, StringResource.DailyRentalHour, StringResource.WeeklyRentalHour, StringResource.MonthlyRentalHour, StringResource.AnnualRentalHour };
            var limits = new[] { 0, 1, 24, 168, 720, 8760 };
            var setting = new RentalSettingEdit { RentalType = rentalType, RentalHours = hours };

            var messages = setting.Validate(nameof(RentalSettingEdit.RentalHours));

            if (expected == null)
            {
                Assert.Empty(messages);
            }
            else
            {
                var format = expected == "min" ? StringResource.MinRentalHoursMessage : StringResource.MaxHourForRentalTypeMessage;
                Assert.Equal(new[] { string.Format(format, names[rentalType], expected == "min" ? 1 : limits[rentalType]) }, messages);
            }
        }

        [Fact]
        public void ChargeTypeRuleNeedsOneChargeType()
        {
            // With neither duration- nor meter-based charging the rule fails; turning on
            // MeterBased clears it.
            var setting = new RentalSettingEdit { DurationBased = false, MeterBased = false };
            Assert.Equal(new[] { "Choose a charge type." }, setting.Validate(nameof(RentalSettingEdit.DurationBased)));

            setting.MeterBased = true;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.DurationBased)));
        }

        [Fact]
        public void SetEnabledOnCheckedRuleNeedsARateWhenChecked()
        {
            // A checked tax with no rate makes the rate required, and the message names the raw
            // property, TaxRate.
            var setting = new RentalSettingEdit { TaxEnabled = true, TaxUnit = "%" };
            Assert.Equal(new[] { "TaxRate " + StringResource.Required }, setting.Validate(nameof(RentalSettingEdit.TaxRate)));

            setting.TaxRate = 8.25m;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.TaxRate)));
        }

        [Theory]
        [InlineData("$", "99999.99", null)]
        [InlineData("$", "100000", "99999.99")]
        [InlineData("$", "0", "0")]
        [InlineData("%", "100", null)]
        [InlineData("%", "100.01", "100")]
        [InlineData("%", "-1", "0")]
        public void SetEnabledOnCheckedRuleBoundsDollarsAndPercents(string unit, string rate, string limit)
        {
            // InvariantCulture parses the rate strings independently of the test's culture. Limits
            // are inclusive: a dollar rate may reach 99999.99 and a percent rate 100; zero or a
            // negative rate fails with MoreThanMessage and 0, a rate above the cap with
            // GreaterValue and the cap.
            var setting = new RentalSettingEdit { TaxEnabled = true, TaxUnit = unit, TaxRate = decimal.Parse(rate, CultureInfo.InvariantCulture) };

            var messages = setting.Validate(nameof(RentalSettingEdit.TaxRate));

            if (limit == null)
            {
                Assert.Empty(messages);
            }
            else
            {
                // The limit is passed as text, so "99999.99" and "100" appear in the message
                // exactly as written.
                Assert.Equal(new[] { string.Format(limit == "0" ? StringResource.MoreThanMessage : StringResource.GreaterValue, "TaxRate", limit) }, messages);
            }
        }

        [Fact]
        public void SetEnabledOnCheckedNoUnitRuleBoundsTheRateTo999()
        {
            // Without a unit the cap is 999: 999.01 fails, 999 passes, and zero fails the
            // more-than-zero check.
            var setting = new RentalSettingEdit { FeeEnabled = true, Fee = 999.01m };
            Assert.Equal(new[] { string.Format(StringResource.GreaterValue, "Fee", 999) }, setting.Validate(nameof(RentalSettingEdit.Fee)));

            setting.Fee = 0m;
            Assert.Equal(new[] { string.Format(StringResource.MoreThanMessage, "Fee", 0) }, setting.Validate(nameof(RentalSettingEdit.Fee)));

            setting.Fee = 999m;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.Fee)));
        }

        [Fact]
        public void MinValueForNullableRuleNeedsMoreThanZero()
        {
            // Zero fails the more-than-zero check while null passes, so the minimum charge may be
            // left out but must be positive when given.
            var setting = new RentalSettingEdit { MinimumCharge = 0m };
            Assert.Equal(new[] { string.Format(StringResource.MoreThanMessage, "MinimumCharge", 0) }, setting.Validate(nameof(RentalSettingEdit.MinimumCharge)));

            setting.MinimumCharge = null;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.MinimumCharge)));
        }

        [Fact]
        public void LocationTimeRequiredRuleNeedsBothTimesForAStaffedLocation()
        {
            // A staffed location needs both times, and each property reports only its own missing
            // time, labelled StartTime or EndTime.
            var setting = new RentalSettingEdit { Staffed = true };
            Assert.Equal(new[] { StringResource.StartTime + " " + StringResource.Required }, setting.Validate(nameof(RentalSettingEdit.OpenTime)));
            Assert.Equal(new[] { StringResource.EndTime + " " + StringResource.Required }, setting.Validate(nameof(RentalSettingEdit.CloseTime)));

            setting.OpenTime = System.DateTime.Today.AddHours(8);
            setting.CloseTime = System.DateTime.Today.AddHours(17);
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.OpenTime)));
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.CloseTime)));
        }

        [Fact]
        public void OtherSettingValidRuleNeedsOneSettingCheckedWithThreeOrFourInputs()
        {
            // With all four flags off both OddMinutes and Split report the message; turning on
            // Split clears Split yet leaves one message on OddMinutes, and adding FuelFill clears
            // that too, so the two properties do not read the same set of flags.
            var setting = new RentalSettingEdit { OddMinutes = false, External = false, FuelFill = false, Split = false };
            Assert.Equal(new[] { StringResource.AtleastOneOtherSettingsCheckedMessage }, setting.Validate(nameof(RentalSettingEdit.OddMinutes)));
            Assert.Equal(new[] { StringResource.AtleastOneOtherSettingsCheckedMessage }, setting.Validate(nameof(RentalSettingEdit.Split)));

            setting.Split = true;
            Assert.Single(setting.Validate(nameof(RentalSettingEdit.OddMinutes)));
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.Split)));

            setting.FuelFill = true;
            Assert.Empty(setting.Validate(nameof(RentalSettingEdit.OddMinutes)));
        }
    }
}

/*
 * Calls the EnumHelper functions directly through using static and compares what they return with
 * expected sequences. Some expected values are built from StringResource and
 * DispatchReservationResource strings, so these tests follow the resource text rather than fixed
 * wording. The tests cover list items built from enums, duration and charge-mode lists chosen by
 * rental type, meter-reading actions chosen by warning text, enum descriptions, file-type checks,
 * null-sequence handling and change events on AddListItem.
 */
using System.Collections.Generic;
using System.Linq;
using FASTER.MotorPool.Resource;
using Xunit;
using static FASTER.MotorPool.Common.EnumHelper;

namespace FASTER.MotorPool.Common.Tests
{
    public class EnumHelperTests
    {
        [Fact]
        public void ListItemsGivesMembersSortedByText()
        {
            // Hourly is passed, yet all five members come back, so in these expectations the
            // argument only selects the enum type.
            var items = ListItems(RentalTypes.Hourly);

            Assert.Equal(new[] { "Daily", "Hourly", "Monthly", "Weekly", "Yearly" }, items.Select(item => item.Text));
            // Each Value is the member's number as text, and the values follow the sorted text
            // order. Daily gives "2" and Hourly gives "1".
            Assert.Equal(new[] { "2", "1", "4", "3", "5" }, items.Select(item => item.Value));
        }

        [Fact]
        public void ListItemsShowsAndAndDoubleUnderscoresAsText()
        {
            // Double underscores in a member name become spaces, so Pick__Up__Appointment__Only
            // shows as "Pick Up Appointment Only". The expected text of another member shows "&"
            // in place of "And".
            Assert.Equal(
                new[] { "Appointment For Reservation Duration", "Individual Pick Up & Return Appointments", "Pick Up Appointment Only" },
                ListItems(AppointmentType.Pick__Up__Appointment__Only).Select(item => item.Text));
        }

        [Fact]
        public void ListItemsKeepsThePagerOrderAndNamesTheAllValue()
        {
            var items = ListItems(DataPagerEnum.Ten);

            // The pager values keep their declaration order rather than being sorted by text, and
            // the last value is "All" for both Value and Text.
            Assert.Equal(new[] { "5", "10", "20", "50", "100", "All" }, items.Select(item => item.Value));
            Assert.Equal("All", items.Last().Text);
        }

        [Fact]
        public void EnumToArrayListsEveryMemberInDeclarationOrder()
        {
            Assert.Equal(
                new System.Enum[] { RentalTypeDuration.Minutes, RentalTypeDuration.Hours, RentalTypeDuration.Days, RentalTypeDuration.Weeks, RentalTypeDuration.Months, RentalTypeDuration.Years },
                EnumToArray(RentalTypeDuration.Days));
        }

        [Fact]
        public void GetDurationByRentalTypeListsDurationsUpToTheType()
        {
            // Passing the number of Days gives every duration from Minutes up to and including
            // Days.
            Assert.Equal(new[] { "Minutes", "Hours", "Days" }, GetDurationByRentalType((int)RentalTypeDuration.Days));
        }

        [Theory]
        [InlineData(RentalTypes.Hourly, new[] { "Standard", "Full {hour}" })]
        [InlineData(RentalTypes.Daily, new[] { "Standard", "Half {day}", "Full {day}" })]
        [InlineData(RentalTypes.Weekly, new[] { "Standard" })]
        public void GetChargeModeOffersHalfAndFullByRentalType(RentalTypes rentalType, string[] expected)
        {
            // Replaces the placeholders with the resource text, so the expected labels match
            // whatever those resources say.
            var texts = expected.Select(text => text.Replace("{hour}", StringResource.HourIncrementText).Replace("{day}", StringResource.DayIncrementText));

            // Hourly offers only the full increment, Daily offers half and full, and Weekly offers
            // only Standard.
            Assert.Equal(texts, GetChargeMode((int)rentalType));
        }

        [Fact]
        public void GetMeterReadingListOffersActionsByWarning()
        {
            var both = new[] { "Accept as Invalid", "Override, Post as Valid" };
            var acceptOnly = new[] { "Accept as Invalid" };

            // These four warnings allow both accepting the reading and overriding it.
            Assert.Equal(both, GetMeterReadingList(DispatchReservationResource.LessThanPreviousReadingMessage));
            Assert.Equal(both, GetMeterReadingList(DispatchReservationResource.ExceedsTheMaxMeterLimitMessage));
            Assert.Equal(both, GetMeterReadingList(StringResource.ExceedNextReading));
            Assert.Equal(both, GetMeterReadingList(StringResource.LessThanPreviousReading));
            // These three warnings allow only accepting the reading as invalid.
            Assert.Equal(acceptOnly, GetMeterReadingList(DispatchReservationResource.LessThanAcquiredMessage));
            Assert.Equal(acceptOnly, GetMeterReadingList(StringResource.ReadingAlreadyExistOnSameDate));
            Assert.Equal(acceptOnly, GetMeterReadingList(StringResource.ReadingMustAfterAcquired));
            // Warning text that matches none of the known messages gives an empty list.
            Assert.Empty(GetMeterReadingList("Some other warning"));
        }

        [Fact]
        public void GetEnumDescriptionGivesTheDescriptionOrTheName()
        {
            // A member with a description gives that description. RentalTypes.Daily is expected to
            // give its plain name.
            Assert.Equal("FAuth", GetEnumDescription(Enumeration.AuthMode.FormAuthenticationMode));
            Assert.Equal("Daily", GetEnumDescription(RentalTypes.Daily));
        }

        [Theory]
        [InlineData("jpg", true)]
        [InlineData("PnG", true)]
        [InlineData("gif", false)]
        [InlineData(".jpg", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void ValidFileTypeAcceptsJpgAndPng(string extension, bool valid)
        {
            // The extension is passed without its dot and matched case-insensitively. ".jpg", an
            // empty string and null are all rejected.
            Assert.Equal(valid, Enumeration.ValidFileType(extension));
        }

        [Fact]
        public void CheckIfNullEnumeratesANullSequenceAsEmpty()
        {
            IEnumerable<int> missing = null;
            var list = new List<int> { 1, 2 };

            // A null sequence enumerates as empty, while a list that is not null comes back as the
            // same instance.
            Assert.Empty(missing.CheckIfNull());
            Assert.Same(list, list.CheckIfNull());
        }

        [Fact]
        public void AddListItemRaisesPropertyChangedForEachSetter()
        {
            var item = new AddListItem("1", "Hourly");
            var changed = new List<string>();
            item.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);

            item.Text = "Daily";
            item.Value = "2";
            item.IsChecked = true;

            // Each setter raises one event with its own property name, in the order the setters
            // are called.
            Assert.Equal(new[] { "Text", "Value", "IsChecked" }, changed);
        }
    }
}

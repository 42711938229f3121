/*
 * Checks the field rules on DriverEdit, some of which report messages while others rewrite the
 * value they check. Each test sets one or two properties, validates one property and compares the
 * messages, and where a rule writes back it also reads the property afterwards. Expected texts
 * come from StringResource, literal strings or the Required helper, which appends the required
 * suffix to a label.
 */
using System;
using FASTER.MotorPool.Resource;
using Xunit;

namespace FASTER.MotorPool.Common.Tests.Rules
{
    public class DriverRuleTests : EnUsCultureTests
    {
        private static string Required(string name) => name + " " + StringResource.Required;

        [Fact]
        public void CustomRequiredRuleRejectsAnEmptyOrMaskValue()
        {
            // The placeholder text counts as empty, and the message uses the label "Driver name"
            // rather than the property name.
            var driver = new DriverEdit { Name = "Enter a name" };
            Assert.Equal(new[] { Required("Driver name") }, driver.Validate(nameof(DriverEdit.Name)));

            driver.Name = "Ann";
            Assert.Empty(driver.Validate(nameof(DriverEdit.Name)));
        }

        [Fact]
        public void EmailMatchRuleRejectsAMalformedAddress()
        {
            var driver = new DriverEdit { Email = "ann@" };
            Assert.Equal(new[] { "Email is not valid." }, driver.Validate(nameof(DriverEdit.Email)));

            driver.Email = "ann.lee@example.com";
            Assert.Empty(driver.Validate(nameof(DriverEdit.Email)));
        }

        [Fact]
        public void CompareRuleNeedsEqualValues()
        {
            // Addresses that differ only in case do not match, so the comparison is
            // case-sensitive.
            var driver = new DriverEdit { Email = "ann@example.com", ConfirmEmail = "Ann@example.com" };
            Assert.Equal(new[] { "Emails do not match." }, driver.Validate(nameof(DriverEdit.ConfirmEmail)));

            driver.ConfirmEmail = "ann@example.com";
            Assert.Empty(driver.Validate(nameof(DriverEdit.ConfirmEmail)));
        }

        [Fact]
        public void MinimumPhoneLengthRuleNeedsTenDigits()
        {
            // Mask underscores are not digits: five or nine digits fail the ten-digit minimum, and
            // ten pass.
            var driver = new DriverEdit { Phone = "(555) 12_-____" };
            Assert.Equal(new[] { string.Format(StringResource.MinLengthMessage, "Phone", 10) }, driver.Validate(nameof(DriverEdit.Phone)));

            driver.Phone = "(555) 123-456_";
            Assert.Equal(new[] { string.Format(StringResource.MinLengthMessage, "Phone", 10) }, driver.Validate(nameof(DriverEdit.Phone)));

            driver.Phone = "(555) 123-4567";
            Assert.Empty(driver.Validate(nameof(DriverEdit.Phone)));
        }

        [Fact]
        public void UnMaskRuleWritesTheDigitsBack()
        {
            // Validating the whole object writes back only the digits, dropping brackets, spaces,
            // the dash and "Ext": 555, 123, 4567 and 89 give 555123456789.
            var driver = new DriverEdit { Mobile = "(555) 123-4567 Ext 89" };
            driver.Validate();

            Assert.Equal("555123456789", driver.Mobile);
        }

        [Fact]
        public void TrimRuleWithAMessageReportsSurroundingSpaces()
        {
            // This trim rule reports the spaces and leaves " Mr" unchanged; null has nothing to
            // trim and passes.
            var driver = new DriverEdit { Title = " Mr" };
            Assert.Equal(new[] { "Title has spaces around it." }, driver.Validate(nameof(DriverEdit.Title)));
            Assert.Equal(" Mr", driver.Title);

            driver.Title = "Mr";
            Assert.Empty(driver.Validate(nameof(DriverEdit.Title)));

            driver.Title = null;
            Assert.Empty(driver.Validate(nameof(DriverEdit.Title)));
        }

        [Fact]
        public void TrimRuleWithoutAMessageWritesTheTrimmedValueBackAndKeepsNull()
        {
            // Without a message the trim is silent and the trimmed value replaces the old one,
            // while null stays null instead of becoming empty.
            var driver = new DriverEdit { Comment = "  late pickup " };
            Assert.Empty(driver.Validate(nameof(DriverEdit.Comment)));
            Assert.Equal("late pickup", driver.Comment);

            driver.Comment = null;
            Assert.Empty(driver.Validate(nameof(DriverEdit.Comment)));
            Assert.Null(driver.Comment);
        }

        [Fact]
        public void ALowPriorityRuleRunsFirstAndTheNextReadsWhatItWroteBack()
        {
            // The trim runs first and writes "R1" back, so the rule after it sees no spaces and
            // the property passes.
            var driver = new DriverEdit { Reference = " R1 " };

            Assert.Empty(driver.Validate(nameof(DriverEdit.Reference)));
            Assert.Equal("R1", driver.Reference);
        }

        [Fact]
        public void DriverNumberRuleNeedsLettersAndDigitsWhenRequired()
        {
            // The hyphen breaks the letters-and-digits rule; null fails as required instead,
            // labelled with the raw property name.
            var driver = new DriverEdit { DriverNumberRequired = true, DriverNumber = "AB-12" };
            Assert.Equal(new[] { "Driver number takes letters and digits only." }, driver.Validate(nameof(DriverEdit.DriverNumber)));

            driver.DriverNumber = null;
            Assert.Equal(new[] { Required("DriverNumber") }, driver.Validate(nameof(DriverEdit.DriverNumber)));

            driver.DriverNumber = "AB12";
            Assert.Empty(driver.Validate(nameof(DriverEdit.DriverNumber)));
        }

        [Fact]
        public void DriverLicenseCheckRuleNeedsALicenceWhenBookingIsAllowed()
        {
            // With booking allowed an empty licence number is required, and today as expiry raises
            // nothing; once booking is off, a null number passes.
            var driver = new DriverEdit { AllowBooking = true, LicenseNumber = "", LicenseExpiry = DateTime.Today };
            Assert.Equal(new[] { Required("LicenseNumber") }, driver.Validate(nameof(DriverEdit.LicenseNumber)));

            driver.LicenseNumber = "D1234";
            Assert.Empty(driver.Validate(nameof(DriverEdit.LicenseNumber)));
            Assert.Empty(driver.Validate(nameof(DriverEdit.LicenseExpiry)));

            driver.AllowBooking = false;
            driver.LicenseNumber = null;
            Assert.Empty(driver.Validate(nameof(DriverEdit.LicenseNumber)));
        }

        [Fact]
        public void DriverLicenseCheckRuleRunsValidateDateTimeRuleOnADate()
        {
            // This date message shows the SQL Server bounds as dates only, and a null expiry is
            // reported as required instead.
            var driver = new DriverEdit { AllowBooking = true, LicenseNumber = "D1234", LicenseExpiry = new DateTime(1700, 1, 1) };

            Assert.Equal(
                new[] { string.Format(StringResource.ValidateSearchDateTimeMessage, "LicenseExpiry", "01/01/1753", "12/31/9999") },
                driver.Validate(nameof(DriverEdit.LicenseExpiry)));

            driver.LicenseExpiry = null;
            Assert.Equal(new[] { Required("LicenseExpiry") }, driver.Validate(nameof(DriverEdit.LicenseExpiry)));
        }

        [Fact]
        public void CheckNumericValueRuleNeedsADigit()
        {
            // A single digit anywhere is enough: "abc" fails and "a1" passes.
            var driver = new DriverEdit { Pin = "abc" };
            Assert.Equal(new[] { "Pin takes a digit." }, driver.Validate(nameof(DriverEdit.Pin)));

            driver.Pin = "a1";
            Assert.Empty(driver.Validate(nameof(DriverEdit.Pin)));
        }

        [Fact]
        public void TemplateBodyMaxLengthRuleCountsTheBodysTextOnly()
        {
            // Only the body's text counts, with &nbsp; as one character: "Hello there, friend" is
            // 19, over the limit of 10, while the second body's "Thanks" is 6 and its 17-character
            // title is ignored.
            var driver = new DriverEdit { Signature = "<html><body><p>Hello&nbsp;there, friend</p></body></html>" };
            Assert.Equal(new[] { string.Format(StringResource.MaxLengthMessage, "Signature", 10) }, driver.Validate(nameof(DriverEdit.Signature)));

            driver.Signature = "<html><head><title>A long title here</title></head><body><b>Thanks</b></body></html>";
            Assert.Empty(driver.Validate(nameof(DriverEdit.Signature)));
        }
    }
}

/*
 * Defines business objects that exist only to carry properties and attach rule classes to them, so
 * a test can set values and read back which rule messages broke. Each setter uses LoadProperty,
 * which stores the value without running business rules. Nothing is checked until Validate calls
 * CheckRules, which runs every registered rule and then filters the broken-rule descriptions by
 * property. Each rule is given a short label as its message, so an assertion can tell which
 * registration produced a description. EnUsCultureTests fixes the thread culture so that amounts
 * and dates formatted into messages compare the same on any machine.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Csla;

namespace FASTER.MotorPool.Common.Tests.Rules
{
    /// <summary>Tests whose messages format money and dates as en-US does.</summary>
    public abstract class EnUsCultureTests
    {
        /// <summary>
        /// xUnit builds a new instance of a test class for each test, so this runs before every
        /// test body in a derived class. Only CurrentCulture is set, so resource lookup by
        /// CurrentUICulture stays as it was.
        /// </summary>
        protected EnUsCultureTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }
    }

    /// <summary>What the tests need of a business object: to check its rules and read the results.</summary>
    public abstract class TestBusinessBase<T> : BusinessBase<T>
    {
        /// <summary>
        /// Runs the rules, then returns the description of each broken rule of every severity in
        /// BrokenRulesCollection. With a null propertyName nothing is filtered. Otherwise only
        /// entries whose Property equals the name exactly (ordinal, case-sensitive ==) are kept, so
        /// Validate(nameof(DriverEdit.Name)) returns only the Name messages. An empty list means
        /// nothing matching is broken.
        /// </summary>
        public List<string> Validate(string propertyName = null)
        {
            // CheckRules runs all rules whether or not a property changed, because the
            // LoadProperty setters never trigger a check; without this call the collection would
            // still hold the results of the previous check.
            BusinessRules.CheckRules();
            // Descriptions keep the collection's order, and duplicates are not removed, so two
            // broken rules with the same message give two entries.
            return BrokenRulesCollection.Where(rule => propertyName == null || rule.Property == propertyName).Select(rule => rule.Description).ToList();
        }
    }

    /// <summary>Dates of a search or reservation window, checked by the date rules.</summary>
    public class SearchWindow : TestBusinessBase<SearchWindow>
    {
        /// <summary>
        /// RegisterProperty takes the property name from the lambda; that name ("From") is the
        /// string Validate compares against.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> FromProperty = RegisterProperty<DateTime?>(p => p.From);
        /// <summary>
        /// LoadProperty stores the value without running rules, so setting From alone breaks
        /// nothing until Validate is called.
        /// </summary>
        public DateTime? From { get => ReadProperty(FromProperty); set => LoadProperty(FromProperty, value); }

        public static readonly PropertyInfo<DateTime?> ToProperty = RegisterProperty<DateTime?>(p => p.To);
        public DateTime? To { get => ReadProperty(ToProperty); set => LoadProperty(ToProperty, value); }

        public static readonly PropertyInfo<DateTime?> DayProperty = RegisterProperty<DateTime?>(p => p.Day);
        public DateTime? Day { get => ReadProperty(DayProperty); set => LoadProperty(DayProperty, value); }

        /// <summary>
        /// CSLA calls this once per type and shares the rules across instances. Four rule classes
        /// are registered twice, once on the From/To pair and once on Day alone, and each Day
        /// message ends in "one" so a test can tell the two registrations apart. The search,
        /// period, time and DateTime rules are registered once.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // Argument order differs by class: CompareDateRule, ReservationCompareDateRule,
            // CompareDateForSearchRule and CompareTimeRule take To before From, while the batch,
            // current-time and period rules take From first. Match each class's order when adding
            // a registration.
            BusinessRules.AddRule(new CompareDateRule(ToProperty, FromProperty, "CompareDate"));
            BusinessRules.AddRule(new CompareDateRule(DayProperty, "CompareDate one"));
            BusinessRules.AddRule(new CompareBatchReservationDateRule(FromProperty, ToProperty, "Batch"));
            BusinessRules.AddRule(new CompareBatchReservationDateRule(DayProperty, "Batch one"));
            BusinessRules.AddRule(new CompareCurrentDateTimeRule(FromProperty, ToProperty, "Current"));
            BusinessRules.AddRule(new CompareCurrentDateTimeRule(DayProperty, "Current one"));
            BusinessRules.AddRule(new ReservationCompareDateRule(ToProperty, FromProperty, "Reservation"));
            BusinessRules.AddRule(new ReservationCompareDateRule(DayProperty, "Reservation one"));
            BusinessRules.AddRule(new CompareDateForSearchRule(ToProperty, FromProperty, "Search"));
            // This rule takes two messages, Duration and Future, so the description shows which of
            // the two broke.
            BusinessRules.AddRule(new CompareReservationPeriodRule(FromProperty, ToProperty, "Duration", "Future"));
            BusinessRules.AddRule(new CompareTimeRule(ToProperty, FromProperty, "MinDuration", "StartAfterEnd"));
            // Registered on Day only, so From and To are never passed to this rule.
            BusinessRules.AddRule(new ValidateDateTimeRule(DayProperty, "Day", false));
        }
    }

    /// <summary>A driver's details, checked by the person rules.</summary>
    public class DriverEdit : TestBusinessBase<DriverEdit>
    {
        /// <summary>
        /// String properties stay null until a test sets them, so rules see null, not an empty
        /// string, for a value that was never set.
        /// </summary>
        public static readonly PropertyInfo<string> NameProperty = RegisterProperty<string>(p => p.Name);
        public string Name { get => ReadProperty(NameProperty); set => LoadProperty(NameProperty, value); }

        public static readonly PropertyInfo<string> EmailProperty = RegisterProperty<string>(p => p.Email);
        public string Email { get => ReadProperty(EmailProperty); set => LoadProperty(EmailProperty, value); }

        public static readonly PropertyInfo<string> ConfirmEmailProperty = RegisterProperty<string>(p => p.ConfirmEmail);
        public string ConfirmEmail { get => ReadProperty(ConfirmEmailProperty); set => LoadProperty(ConfirmEmailProperty, value); }

        public static readonly PropertyInfo<string> PhoneProperty = RegisterProperty<string>(p => p.Phone);
        public string Phone { get => ReadProperty(PhoneProperty); set => LoadProperty(PhoneProperty, value); }

        public static readonly PropertyInfo<string> MobileProperty = RegisterProperty<string>(p => p.Mobile);
        public string Mobile { get => ReadProperty(MobileProperty); set => LoadProperty(MobileProperty, value); }

        public static readonly PropertyInfo<string> CommentProperty = RegisterProperty<string>(p => p.Comment);
        public string Comment { get => ReadProperty(CommentProperty); set => LoadProperty(CommentProperty, value); }

        public static readonly PropertyInfo<string> TitleProperty = RegisterProperty<string>(p => p.Title);
        public string Title { get => ReadProperty(TitleProperty); set => LoadProperty(TitleProperty, value); }

        public static readonly PropertyInfo<string> ReferenceProperty = RegisterProperty<string>(p => p.Reference);
        public string Reference { get => ReadProperty(ReferenceProperty); set => LoadProperty(ReferenceProperty, value); }

        public static readonly PropertyInfo<string> DriverNumberProperty = RegisterProperty<string>(p => p.DriverNumber);
        public string DriverNumber { get => ReadProperty(DriverNumberProperty); set => LoadProperty(DriverNumberProperty, value); }

        /// <summary>
        /// Nullable, so the flag can be left unset; DriverNumberRule receives it as its second
        /// property.
        /// </summary>
        public static readonly PropertyInfo<bool?> DriverNumberRequiredProperty = RegisterProperty<bool?>(p => p.DriverNumberRequired);
        public bool? DriverNumberRequired { get => ReadProperty(DriverNumberRequiredProperty); set => LoadProperty(DriverNumberRequiredProperty, value); }

        public static readonly PropertyInfo<string> LicenseNumberProperty = RegisterProperty<string>(p => p.LicenseNumber);
        public string LicenseNumber { get => ReadProperty(LicenseNumberProperty); set => LoadProperty(LicenseNumberProperty, value); }

        public static readonly PropertyInfo<DateTime?> LicenseExpiryProperty = RegisterProperty<DateTime?>(p => p.LicenseExpiry);
        public DateTime? LicenseExpiry { get => ReadProperty(LicenseExpiryProperty); set => LoadProperty(LicenseExpiryProperty, value); }

        public static readonly PropertyInfo<bool?> AllowBookingProperty = RegisterProperty<bool?>(p => p.AllowBooking);
        public bool? AllowBooking { get => ReadProperty(AllowBookingProperty); set => LoadProperty(AllowBookingProperty, value); }

        public static readonly PropertyInfo<string> PinProperty = RegisterProperty<string>(p => p.Pin);
        public string Pin { get => ReadProperty(PinProperty); set => LoadProperty(PinProperty, value); }

        public static readonly PropertyInfo<string> SignatureProperty = RegisterProperty<string>(p => p.Signature);
        public string Signature { get => ReadProperty(SignatureProperty); set => LoadProperty(SignatureProperty, value); }

        /// <summary>
        /// Most rules take only their own property. ConfirmEmail is passed together with Email, and
        /// DriverNumber and both license fields are each passed with a flag property. The messages
        /// given here are the text Validate returns, so changing one changes what tests must
        /// expect.
        /// </summary>
        protected override void AddBusinessRules()
        {
            BusinessRules.AddRule(new CustomRequiredRule(NameProperty, "Driver name", "Enter a name"));
            BusinessRules.AddRule(new EmailMatchRule(EmailProperty, "Email is not valid."));
            BusinessRules.AddRule(new CompareRule(ConfirmEmailProperty, EmailProperty, "Emails do not match."));
            BusinessRules.AddRule(new MinimumPhoneLengthRule(PhoneProperty, "Phone"));
            // UnMaskRule and the Comment TrimRule get no message, unlike the Title TrimRule, so
            // only the Title registration has a fixed description to match.
            BusinessRules.AddRule(new UnMaskRule(MobileProperty));
            BusinessRules.AddRule(new TrimRule(CommentProperty));
            BusinessRules.AddRule(new TrimRule(TitleProperty, "Title has spaces around it."));
            // Added in the reverse of the order they run: the write-back runs first.
            BusinessRules.AddRule(new TrimRule(ReferenceProperty, "Reference has spaces around it.") { Priority = 1 });
            // CSLA runs a property's rules in ascending Priority, with a default of 0, so this -1
            // rule runs before the other Reference rules and the priority-1 rule runs after them.
            // With the default ProcessThroughPriority of 0, the priority-1 rule is skipped once an
            // earlier Reference rule has broken with error severity.
            BusinessRules.AddRule(new TrimRule(ReferenceProperty) { Priority = -1 });
            BusinessRules.AddRule(new DriverNumberRule(DriverNumberProperty, DriverNumberRequiredProperty, "Driver number takes letters and digits only."));
            BusinessRules.AddRule(new DriverLicenseCheckRule(LicenseNumberProperty, AllowBookingProperty));
            // The same class is registered on LicenseNumber and on LicenseExpiry, both with
            // AllowBooking; only the expiry registration passes true.
            BusinessRules.AddRule(new DriverLicenseCheckRule(LicenseExpiryProperty, AllowBookingProperty, true));
            BusinessRules.AddRule(new CheckNumericValueRule(PinProperty, "Pin takes a digit."));
            BusinessRules.AddRule(new TemplateBodyMaxLengthRule(SignatureProperty, "Signature", 10));
        }
    }

    /// <summary>A reservation's return: meter readings, charges, notes and the job that closes it.</summary>
    public class ReservationReturn : TestBusinessBase<ReservationReturn>
    {
        /// <summary>
        /// Every property here is nullable, so a test can leave any value unset and the rules
        /// receive null rather than a default such as 0 or false.
        /// </summary>
        public static readonly PropertyInfo<decimal?> DispatchReadingProperty = RegisterProperty<decimal?>(p => p.DispatchReading);
        public decimal? DispatchReading { get => ReadProperty(DispatchReadingProperty); set => LoadProperty(DispatchReadingProperty, value); }

        public static readonly PropertyInfo<decimal?> ReturnReadingProperty = RegisterProperty<decimal?>(p => p.ReturnReading);
        public decimal? ReturnReading { get => ReadProperty(ReturnReadingProperty); set => LoadProperty(ReturnReadingProperty, value); }

        public static readonly PropertyInfo<bool?> ReadingRequiredProperty = RegisterProperty<bool?>(p => p.ReadingRequired);
        public bool? ReadingRequired { get => ReadProperty(ReadingRequiredProperty); set => LoadProperty(ReadingRequiredProperty, value); }

        public static readonly PropertyInfo<string> ActionProperty = RegisterProperty<string>(p => p.Action);
        public string Action { get => ReadProperty(ActionProperty); set => LoadProperty(ActionProperty, value); }

        public static readonly PropertyInfo<string> WarningProperty = RegisterProperty<string>(p => p.Warning);
        public string Warning { get => ReadProperty(WarningProperty); set => LoadProperty(WarningProperty, value); }

        public static readonly PropertyInfo<decimal?> AdjustmentProperty = RegisterProperty<decimal?>(p => p.Adjustment);
        public decimal? Adjustment { get => ReadProperty(AdjustmentProperty); set => LoadProperty(AdjustmentProperty, value); }

        public static readonly PropertyInfo<string> ChargeTypeProperty = RegisterProperty<string>(p => p.ChargeType);
        public string ChargeType { get => ReadProperty(ChargeTypeProperty); set => LoadProperty(ChargeTypeProperty, value); }

        public static readonly PropertyInfo<decimal?> PickupAmountProperty = RegisterProperty<decimal?>(p => p.PickupAmount);
        public decimal? PickupAmount { get => ReadProperty(PickupAmountProperty); set => LoadProperty(PickupAmountProperty, value); }

        public static readonly PropertyInfo<decimal?> ChargeAmountProperty = RegisterProperty<decimal?>(p => p.ChargeAmount);
        public decimal? ChargeAmount { get => ReadProperty(ChargeAmountProperty); set => LoadProperty(ChargeAmountProperty, value); }

        public static readonly PropertyInfo<string> NoteProperty = RegisterProperty<string>(p => p.Note);
        public string Note { get => ReadProperty(NoteProperty); set => LoadProperty(NoteProperty, value); }

        public static readonly PropertyInfo<string> InternalNoteProperty = RegisterProperty<string>(p => p.InternalNote);
        public string InternalNote { get => ReadProperty(InternalNoteProperty); set => LoadProperty(InternalNoteProperty, value); }

        public static readonly PropertyInfo<int?> ReturnLocationIDProperty = RegisterProperty<int?>(p => p.ReturnLocationID);
        public int? ReturnLocationID { get => ReadProperty(ReturnLocationIDProperty); set => LoadProperty(ReturnLocationIDProperty, value); }

        public static readonly PropertyInfo<string> ReturnLocationNameProperty = RegisterProperty<string>(p => p.ReturnLocationName);
        public string ReturnLocationName { get => ReadProperty(ReturnLocationNameProperty); set => LoadProperty(ReturnLocationNameProperty, value); }

        public static readonly PropertyInfo<int?> JobStatusProperty = RegisterProperty<int?>(p => p.JobStatus);
        public int? JobStatus { get => ReadProperty(JobStatusProperty); set => LoadProperty(JobStatusProperty, value); }

        public static readonly PropertyInfo<string> ErrorCodeProperty = RegisterProperty<string>(p => p.ErrorCode);
        public string ErrorCode { get => ReadProperty(ErrorCodeProperty); set => LoadProperty(ErrorCodeProperty, value); }

        protected override void AddBusinessRules()
        {
            // This rule receives both readings plus the ReadingRequired flag, with one message for
            // each side of the comparison, so the description shows which reading was flagged.
            BusinessRules.AddRule(new MeterReadingCompareRule(DispatchReadingProperty, ReturnReadingProperty, ReadingRequiredProperty, "Dispatch reading is above the return reading.", "Return reading is below the dispatch reading."));
            // This rule and the next get no message, so any description they produce comes from
            // the rule classes themselves.
            BusinessRules.AddRule(new MeterReadingActionRule(ActionProperty, WarningProperty));
            BusinessRules.AddRule(new AdjustmentCompareRule(AdjustmentProperty, ChargeTypeProperty, PickupAmountProperty, ChargeAmountProperty));
            // Note and InternalNote go to one rule with a single message.
            BusinessRules.AddRule(new ValidateNoteRule(NoteProperty, InternalNoteProperty, "Enter a note."));
            // The return location is passed as both its ID and its name, with one message.
            BusinessRules.AddRule(new ValidateReturnLocationRule(ReturnLocationIDProperty, ReturnLocationNameProperty, "Choose a return location."));
            BusinessRules.AddRule(new JobExecutionRule(JobStatusProperty, ErrorCodeProperty));
        }
    }

    /// <summary>A rental class's prices, hours and settings.</summary>
    public class RentalSettingEdit : TestBusinessBase<RentalSettingEdit>
    {
        /// <summary>
        /// Charges, hours and the tax rate use decimal? or int?, so an unset amount reaches the
        /// rules as null rather than 0.
        /// </summary>
        public static readonly PropertyInfo<int?> RentalTypeProperty = RegisterProperty<int?>(p => p.RentalType);
        public int? RentalType { get => ReadProperty(RentalTypeProperty); set => LoadProperty(RentalTypeProperty, value); }

        public static readonly PropertyInfo<decimal?> RentalChargeProperty = RegisterProperty<decimal?>(p => p.RentalCharge);
        public decimal? RentalCharge { get => ReadProperty(RentalChargeProperty); set => LoadProperty(RentalChargeProperty, value); }

        public static readonly PropertyInfo<decimal?> MaxRentalChargeProperty = RegisterProperty<decimal?>(p => p.MaxRentalCharge);
        public decimal? MaxRentalCharge { get => ReadProperty(MaxRentalChargeProperty); set => LoadProperty(MaxRentalChargeProperty, value); }

        public static readonly PropertyInfo<decimal?> PerMeterChargeProperty = RegisterProperty<decimal?>(p => p.PerMeterCharge);
        public decimal? PerMeterCharge { get => ReadProperty(PerMeterChargeProperty); set => LoadProperty(PerMeterChargeProperty, value); }

        public static readonly PropertyInfo<decimal?> MaxPerMeterChargeProperty = RegisterProperty<decimal?>(p => p.MaxPerMeterCharge);
        public decimal? MaxPerMeterCharge { get => ReadProperty(MaxPerMeterChargeProperty); set => LoadProperty(MaxPerMeterChargeProperty, value); }

        public static readonly PropertyInfo<int?> RentalHoursProperty = RegisterProperty<int?>(p => p.RentalHours);
        public int? RentalHours { get => ReadProperty(RentalHoursProperty); set => LoadProperty(RentalHoursProperty, value); }

        public static readonly PropertyInfo<bool?> DurationBasedProperty = RegisterProperty<bool?>(p => p.DurationBased);
        public bool? DurationBased { get => ReadProperty(DurationBasedProperty); set => LoadProperty(DurationBasedProperty, value); }

        public static readonly PropertyInfo<bool?> MeterBasedProperty = RegisterProperty<bool?>(p => p.MeterBased);
        public bool? MeterBased { get => ReadProperty(MeterBasedProperty); set => LoadProperty(MeterBasedProperty, value); }

        public static readonly PropertyInfo<bool?> TaxEnabledProperty = RegisterProperty<bool?>(p => p.TaxEnabled);
        public bool? TaxEnabled { get => ReadProperty(TaxEnabledProperty); set => LoadProperty(TaxEnabledProperty, value); }

        public static readonly PropertyInfo<decimal?> TaxRateProperty = RegisterProperty<decimal?>(p => p.TaxRate);
        public decimal? TaxRate { get => ReadProperty(TaxRateProperty); set => LoadProperty(TaxRateProperty, value); }

        public static readonly PropertyInfo<string> TaxUnitProperty = RegisterProperty<string>(p => p.TaxUnit);
        public string TaxUnit { get => ReadProperty(TaxUnitProperty); set => LoadProperty(TaxUnitProperty, value); }

        public static readonly PropertyInfo<bool?> FeeEnabledProperty = RegisterProperty<bool?>(p => p.FeeEnabled);
        public bool? FeeEnabled { get => ReadProperty(FeeEnabledProperty); set => LoadProperty(FeeEnabledProperty, value); }

        public static readonly PropertyInfo<decimal?> FeeProperty = RegisterProperty<decimal?>(p => p.Fee);
        public decimal? Fee { get => ReadProperty(FeeProperty); set => LoadProperty(FeeProperty, value); }

        public static readonly PropertyInfo<decimal?> MinimumChargeProperty = RegisterProperty<decimal?>(p => p.MinimumCharge);
        public decimal? MinimumCharge { get => ReadProperty(MinimumChargeProperty); set => LoadProperty(MinimumChargeProperty, value); }

        public static readonly PropertyInfo<bool?> StaffedProperty = RegisterProperty<bool?>(p => p.Staffed);
        public bool? Staffed { get => ReadProperty(StaffedProperty); set => LoadProperty(StaffedProperty, value); }

        public static readonly PropertyInfo<DateTime?> OpenTimeProperty = RegisterProperty<DateTime?>(p => p.OpenTime);
        public DateTime? OpenTime { get => ReadProperty(OpenTimeProperty); set => LoadProperty(OpenTimeProperty, value); }

        public static readonly PropertyInfo<DateTime?> CloseTimeProperty = RegisterProperty<DateTime?>(p => p.CloseTime);
        public DateTime? CloseTime { get => ReadProperty(CloseTimeProperty); set => LoadProperty(CloseTimeProperty, value); }

        public static readonly PropertyInfo<bool?> OddMinutesProperty = RegisterProperty<bool?>(p => p.OddMinutes);
        public bool? OddMinutes { get => ReadProperty(OddMinutesProperty); set => LoadProperty(OddMinutesProperty, value); }

        public static readonly PropertyInfo<bool?> ExternalProperty = RegisterProperty<bool?>(p => p.External);
        public bool? External { get => ReadProperty(ExternalProperty); set => LoadProperty(ExternalProperty, value); }

        public static readonly PropertyInfo<bool?> FuelFillProperty = RegisterProperty<bool?>(p => p.FuelFill);
        public bool? FuelFill { get => ReadProperty(FuelFillProperty); set => LoadProperty(FuelFillProperty, value); }

        public static readonly PropertyInfo<bool?> SplitProperty = RegisterProperty<bool?>(p => p.Split);
        public bool? Split { get => ReadProperty(SplitProperty); set => LoadProperty(SplitProperty, value); }

        /// <summary>
        /// Argument order varies here too: RentalChargeCompareRule takes charge, type and then
        /// maximum, while PerMeterChargeCompareRule takes charge, maximum and then type.
        /// </summary>
        protected override void AddBusinessRules()
        {
            BusinessRules.AddRule(new RentalChargeCompareRule(RentalChargeProperty, RentalTypeProperty, MaxRentalChargeProperty));
            BusinessRules.AddRule(new PerMeterChargeCompareRule(PerMeterChargeProperty, MaxPerMeterChargeProperty, RentalTypeProperty));
            BusinessRules.AddRule(new RentalHourCompareRule(RentalHoursProperty, RentalTypeProperty, 1));
            BusinessRules.AddRule(new ChargeTypeRule(DurationBasedProperty, MeterBasedProperty, "Choose a charge type."));
            // SetEnabledOnCheckedRule gets a flag, a rate and a unit. The NoUnit variant on the
            // next line gets only a flag and an amount, because the fee has no unit property.
            BusinessRules.AddRule(new SetEnabledOnCheckedRule(TaxEnabledProperty, TaxRateProperty, TaxUnitProperty));
            BusinessRules.AddRule(new SetEnabledOnCheckedNoUnitRule(FeeEnabledProperty, FeeProperty));
            BusinessRules.AddRule(new MinValueForNullableRule(MinimumChargeProperty));
            // Staffed is passed with both times; OpenTime and CloseTime are DateTime?, so either
            // can be left null.
            BusinessRules.AddRule(new LocationTimeRequiredRule(StaffedProperty, OpenTimeProperty, CloseTimeProperty));
            BusinessRules.AddRule(new OtherSettingValidRule(OddMinutesProperty, ExternalProperty, FuelFillProperty));
            // OtherSettingValidRule is registered twice with different leading properties.
            // OddMinutes leads the first registration and is also passed to the Split
            // registration, so it takes part in both.
            BusinessRules.AddRule(new OtherSettingValidRule(SplitProperty, OddMinutesProperty, ExternalProperty, FuelFillProperty));
        }
    }
}

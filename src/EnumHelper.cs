/*
 * Holds the application's option enums and helpers that turn enum members into display strings and
 * list items. EnumToArray reads an enum type's members through reflection, and every other helper
 * iterates that list. GetDurationByRentalType keeps members up to a cutoff. GetChargeMode and
 * GetMeterReadingList filter and relabel members based on a rental type or a warning message.
 * ListItems builds value/text pairs, turning the underscore conventions in member names into
 * readable text. GetDurationByRentalType, GetChargeMode and GetMeterReadingList log any exception
 * through SyncLogger and rethrow it unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    public static class EnumHelper
    {
        /// <summary>
        /// Values start at 2001 but skip 2057 and 2060, so don't treat them as a contiguous range
        /// or derive one from a member count.
        /// </summary>
        public enum OperationsMapID
        {
            ACCOUNT_INFORMATION = 2001,
            MANAGE_SECURITY = 2002,
            ROLES = 2003,
            CREATING_RESERVATION = 2004,
            RESERVATION_FORM_DETAILS = 2005,
            VIEW_RESERVATION = 2006,
            APPROVING_RESERVATION = 2007,
            DISPATCHING_RESERVATION = 2008,
            RETURNING_RESERVATION = 2009,
            CLOSING_RESERVATION = 2010,
            MODIFYING_RESERVATION = 2011,
            CANCELLING_RESERVATION = 2012,
            BATCH_RESERVATION = 2013,
            CREATE_NEW_RESERVATION = 2014,
            DISPATCH_EXISTING_RESERVATION = 2015,
            QUICK_DISPATCH = 2016,
            ACTION_REQUIRED = 2017,
            CALENDAR = 2018,
            MANAGE_ACCOUNTS = 2019,
            MANAGE_BILLING_ADJUSTMENTS = 2020,

            ASSET_STATUS = 2021,
            RENTAL_CLASS = 2022,
            MANAGE_ASSETS = 2023,
            TRANSFER_ASSETS = 2024,
            MANAGE_ASSET_AVAILABILITY = 2025,
            MOTORPOOL_LOCATION = 2026,
            RENTAL_HOURS = 2027,
            RENTAL_PRICE = 2028,
            ASSET_AUTO_PRIORITY_ASSIGNMENT = 2029,
            CANCELLATION_CHARGES = 2030,
            MODIFICATION_CHARGES = 2031,
            OTHER_CHARGES_SETTING = 2032,
            TAX_CHARGES_SETTING = 2033,
            TERMS_AND_CONDITIONS = 2034,
            LOCATION_SETTINGS = 2035,
            TAX_CHARGE = 2036,
            OTHER_CHARGE = 2037,

            REASONS = 2038,
            MANAGE_LICENSES = 2039,
            MANAGE_LICENSE_CLASSES = 2040,
            MANAGE_ENDORSEMENTS = 2041,
            MANAGE_RESTRICTIONS = 2042,

            GLOBAL_SETTINGS = 2043,
            MODIFYING_GLOBAL_SETTINGS = 2044,
            EMPLOYEE_USERS = 2045,
            EMPLOYEE_ROLES = 2046,
            CUSTOMER_USERS = 2047,
            CUSTOMER_ROLES = 2048,


            MANAGING_EMAIL_TEMPLATES = 2049,
            MANAGING_EMAIL_SETTINGS = 2050,
            MANAGING_EMAIL_LOGS = 2051,
            REPORTS = 2052,
            SETUP = 2053,
            HOME = 2054,
            FIRST_TIME_SIGNIN = 2055,
            CREATING_CUSTOMER_USER = 2056,
            MODIFYING_CUSTOMER_USER_ACCOUNT = 2058,
            CREATING_EMPLOYEE_USER = 2059,
            MODIFYING_EMPLOYEE_USER_ACCOUNT = 2061

        }

        public enum UserType
        {
            Customer = 0,
            Employee = 1,
            Both = 2,
        }
        public enum AdjustmentType
        {
            UnBilled = 0,
            Billed = 1,
            Both = 2,
        }


        /// <summary>
        /// Double underscores in member names become spaces when listed through ListItems, so
        /// Base__Rental__Charge is shown as "Base Rental Charge".
        /// </summary>
        public enum AdjustmentChargeType
        {
            Base__Rental__Charge = 0,
            Other__Charge = 1,
            Tax__Charge = 2,
            Cancellation__Charge = 3,
            Modification__Charge = 4
        }

        public enum ReservationCreationType
        {
            Create_Reservation_Normal = 1,
            Create_Reservation_Batch = 2,
            Create_Reservation_QuickDispatch = 3
        }

        public enum UserAccountStatus
        {
            Active = 0,
            Disabled = 1
        }

        public enum UserAccountLockStatus
        {
            Unlocked = 0,
            Locked = 1
        }

        public enum ChargeType
        {
            None = 0,
            DurationBased = 1,
            MeterBased = 2,
            Both = 3
        }

        public enum Minutes
        {
            Five = 5,
            Ten = 10,
            Fifteen = 15,
            Twenty = 20,
            TwentyFive = 25,
            Thirty = 30
        }

        /// <summary>
        /// GetChargeMode decides which of these members are offered for a rental type; Half and
        /// Full get an increment label appended.
        /// </summary>
        public enum ChargeMethod
        {
            Standard = 0,
            Half = 1,
            Full = 2,
        }

        public enum EmailTemplatePurpose
        {
            NewUserCreated = 1,
            PasswordReset = 2,
            UserAccountUnlocked = 3,
            ApprovalRequired = 4,
            ReservationApproved = 5,
            BatchReservation = 6,
            ReservationCancellation = 7,
            ReservationClosed = 8,
            ReservationCreated = 9,
            ReservationDispatched = 10,
            ReservationModification = 11,
            ReservationModifiedReservationConflicts = 12,
            QuickDispatchReservation = 13,
            ReservationReturned = 14,
            ConflictedReservationsDuringDispatchReservation = 15,
            ReservationNoShowAlert = 16,
            UserModified = 17,
            ReservationNotReturnedToAssignedLocation = 18,
            ReservationInvalidKeyBoxMeterReading = 19,
            ReservationReopened = 20
        }

        public enum EmailRecipients
        {
            Booker = 1,
            Drivers = 2,
            Passengers = 3,
            User = 4,
            Admin = 5,
        }

        /// <summary>
        /// Starts at 0 while RentalTypes starts at 1. GetDurationByRentalType compares these values
        /// directly with a RentalTypes number, so Daily (2) yields Minutes, Hours and Days.
        /// </summary>
        public enum RentalTypeDuration
        {
            Minutes = 0,
            Hours = 1,
            Days = 2,
            Weeks = 3,
            Months = 4,
            Years = 5
        }

        public enum RentalTypes
        {
            Hourly = 1,
            Daily = 2,
            Weekly = 3,
            Monthly = 4,
            Yearly = 5,
        }

        /// <summary>
        /// Each value is the hours in the period: 24 per day, 7 × 24 = 168 per week, 30 × 24 = 720
        /// per month and 365 × 24 = 8760 per year.
        /// </summary>
        public enum MaximumOperationalHour
        {
            Hourly = 1,
            Daily = 24,
            Weekly = 168,
            Monthly = 720,
            Yearly = 8760
        }

        public enum ReservationApproval
        {
            Not__Required = 0,

            Required = 1,
        }

        public enum AssetPriority
        {
            HighestMeter = 1,
            LowestMeter = 2,
            NewestAsset = 3,
            OldestAsset = 4,
            LowestMeterUtilization = 5,
            LowestRentalHoursUtilization = 6
        }

        /// <summary>
        /// No explicit values, so Staffed is 0 and OnBoard is 1.
        /// </summary>
        public enum StaffEntryMode
        {
            Staffed,
            OnBoard
        }

        /// <summary>
        /// Member names encode their display text: GetMeterReadingList turns "_Comma" into a comma
        /// and the remaining underscores into spaces.
        /// </summary>
        public enum ReservationMeterReadingAction
        {
            Accept_as_Invalid = 0,

            Override_Comma_Post_as_Valid = 1
        }


        public enum ApplicationSetting
        {
            AuthenticationMode = 0,
            LdapUsername = 1,
            LdapPassword = 2,
            LdapUserGroup = 3,
            GlobalTimeZone = 4,
            RemoveDomainSuffix = 5,
            ADFSClientID = 6,
            ADFSIssuerURL = 7,
            EnableAuthenticationProvider = 8,
            AuthenticationProviderApiIdentifier = 9,
            AuthenticationProviderApplicationHostName = 10,
            AuthenticationProviderOrganizationID = 11,
            AuthenticationProviderMiddlewareAPI = 12,
            AuthenticationProviderM2MClientIdentifier = 13,
            AuthenticationProviderM2MClientSecret = 14,
            IdentityProviderDomains = 15,
            AuthenticationProviderAPIAudience = 16,
            AuthenticationProviderConnectionName = 17
        }

        public enum AuthenticationMode
        {
            MixAuthentication = 0,
            MotorpoolAuthentication = 1,
            ADFSAuthenticationMode = 2
        }

        public enum AssetUnavailabilityReason
        {
            ReservationExists = 1,
            AssetUnavailable = 2,
            AssetTransferred = 3
        }

        public enum UnitFormat
        {
            Dollar = 0,
            Percentage = 1
        }
        /// <summary>
        /// Values are explicit and not in declaration order (ReportViewerDomain is 11 yet follows
        /// 12 and 13), and no member has 8, 9, 10 or 15. Look members up by name or value, never by
        /// position.
        /// </summary>
        public enum GlobalSetting
        {
            DisplayDriversLicenseInformation = 1,

            LowestMeterUtilizationTimeSetting = 2,

            LowestRentalHoursUtilizationTimeSetting = 3,

            NoShowReservation = 4,

            Usereservationpickupdatetimeatthetimeofdispatch = 5,

            MaximumAdvanceReservationTime = 6,

            MaximumReservationDuration = 7,

            ReportViewerUser = 12,

            ReportViewerPassword = 13,

            ReportViewerDomain = 11,

            DisplayServerDetails = 14, 

            KeyBoxIntegrationKey = 16, 
            KeyBoxCustomerID =17,
            KeyBoxApiBaseAddress =18,
            KeyBoxApiUsername =19,
            KeyBoxApiPassword =20,

            MotorPoolApiBaseAddress = 21,
            MotorPoolApiUsername =22,
            MotorPoolApiPassword =23,

            KeyBoxMeterApiDelay = 24
        }
        public enum LocationSetting
        {
            AutoAssignAsset = 1,
            AutoApproveReservation = 2,
            CalculatePercentageAfterApplyingOtherCharge = 3,
            MinimumAssetUnavailabilityDuration = 4,
            ExcludeWeekend = 5
        }
        public enum LocationTypes
        {
            Staffed__Operation = 0,
            Key__Box__Operation = 1
        }
        public enum ReservationUowEntities
        {
            UserLocationNVList = 0,
            LocationList = 1,
            ReservationStatusList = 2,
            ReservationDriverList = 3,
            UserDepartmentNVList = 4
        }
        /// <summary>
        /// Every nonzero value is a whole number of weeks, from 7 × 1 up to 7 × 6 = 42.
        /// </summary>
        public enum DefaultReservationLength
        {
            Zero = 0,

            Seven = 7,

            Fourteen = 14,

            TwentyOne = 21,
            TwentyEight = 28,

            ThirtyFive = 35,

            FortyTwo = 42
        }
        public enum ReservationType
        {
            CreateReservation = 1,
            ModifyReservation = 2,
            CancelReservation = 3
        }

        public enum AvailableRentalClassSearchType
        {
            OperationPortal_DuplicateReservation = 1,
            OperationPortal_AvailableRentalClassListFetch = 2,
            OperationPortal_QuickDispatchReservation = 3,
            ReservationPortal_DuplicateReservation = 4,
            ReservationPortal_MakeReservation = 5,
            ReservationPortal_ReservationHome = 6
        }

        public enum PersonMatchType
        {
            NoMatch = 0, //No match found
            ExactMatch = 1, //Exact Match
            PartialMatch = 2, //Partial Match
            ExactMultipleMatch = 3 //Multiple Exact Match
        }

        public enum ReservationsMapID
        {
            Home = 1,
            First_time_sign_in = 2,
            Retrieving_password = 3,
            Account_Information = 4,
            Manage_Security = 5,
            My_Account = 6,
            Preferred_Settings = 7,
            Roles = 8,
            Reservation_Home = 9,
            Making_a_reservation = 10,
            Searching_rental_class = 11,
            Selecting_asset = 12,
            Selecting_drivers_and_passengers = 13,
            Selecting_department_billing_details = 14,
            Selecting_add_ons = 15,
            Adding_user_comments = 16,
            Reservation_details_page = 17,
            Modifying_a_reservation = 18,
            Cancelling_a_reservation = 19,
            Searching_reservations_and_My_Recent_Activities = 20
        }

        public enum ReservationOperation
        {
            ReservationCreate = 1,
            ReservationView = 2,
            ReservationModify = 3,
            ReservationCancel = 4,
            ReservationReturn = 5,
            ReservationDispatch = 6,
            ReservationApprove = 7,
            ReservationClose = 8,
            BatchReservation = 9,
            ReservationModifyCharges = 10,
            ReservationModifyDispatchMeterReading = 11,
            ReservationModifyReturnMeterReading = 12,
            ReservationDirectClose = 13,
            ReservationReopen = 14,
            /// <summary>
            /// Has no explicit value, so it takes 15, one more than ReservationReopen.
            /// </summary>
            ReservationDuplicate
        }

        public enum PageMode
        {
            Add = 0,
            Edit = 1,
            Delete = 2,
            View = 3
        }

        public enum UserDeleteStatus
        {
            NotDeleted = 0,
            OnlyEmployee = 1,
            OnlyCustomer = 2,
            Deleted = 3
        }

        public enum UserDisableStatus
        {
            NotDisable = 0,
            OnlyEmployee = 1,
            OnlyCustomer = 2,
            Disabled = 3
        }

        public enum AddOnTypes
        {
            ADDON = 1,
            INTEGRATION = 2,
            API = 3,
            REPORT = 4,
            MPREPORT = 5
        }

        /// <summary>
        /// ListItems gives All (-1) its name as the value, and keeps this enum in declared order
        /// instead of sorting it.
        /// </summary>
        public enum DataPagerEnum
        {
            Five = 5,
            Ten = 10,
            Twenty = 20,
            Fifty = 50,
            Hundred = 100,
            All = -1
        }

        /// <summary>
        /// No explicit values, so members are 0, 1 and 2.
        /// </summary>
        public enum AppointmentType
        {
            Pick__Up__Appointment__Only,
            Individual__Pick__Up_And_Return__Appointments,
            Appointment__For__Reservation__Duration
        }

        /// <summary>
        /// Cancellation takes the implicit value 1.
        /// </summary>
        public enum ReasonFor
        {
            Unavailability = 0,
            Cancellation
        }

        /// <summary>
        /// Reads the public static fields of objEnum's type, which for an enum are exactly its
        /// members. Only the argument's type matters, because GetValue ignores the instance for a
        /// static field; callers pass any member just to name the type. The early break in
        /// GetDurationByRentalType relies on these coming back in ascending value order.
        /// </summary>
        public static List<Enum> EnumToArray(Enum objEnum)
        {
            var enums = objEnum.GetType().GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            var localEnums = new List<Enum>(enums.Length);
            for (int i = 0; i < enums.Length; i++)
            {
                localEnums.Add((Enum)enums[i].GetValue(objEnum));
            }
            return localEnums;
        }
        /// <summary>
        /// Returns the names of RentalTypeDuration members whose value is at most rentalTypes,
        /// stopping at the first larger one. For example, 3 (Weekly) gives Minutes, Hours, Days and
        /// Weeks, and 0 gives only Minutes. A negative number gives an empty list, and 5 or more
        /// gives all six.
        /// </summary>
        public static List<string> GetDurationByRentalType(int rentalTypes)
        {
            try
            {
                List<string> durations = new List<string>();

                foreach (var item in EnumToArray(RentalTypeDuration.Minutes))
                {
                    if (Convert.ToInt32(item) > rentalTypes)
                        break;
                    else
                        durations.Add(item.ToString());
                }
                return durations;
            }
            catch (Exception ex)
            {
                // Using throw; after logging lets the caller receive the original exception with
                // its stack trace intact.
                SyncLogger.Error(ex);
                throw;
            }

        }
        /// <summary>
        /// Builds the charge method labels offered for a RentalTypes number. Standard is always
        /// offered, Half only for Daily, and Full for Hourly and Daily, each with a StringResource
        /// increment text appended after a space. For example, 1 (Hourly) gives "Standard" and
        /// "Full" plus the hour text, while 3 (Weekly) gives only "Standard".
        /// </summary>
        public static List<string> GetChargeMode(int rentalTypes)
        {
            try
            {
                List<string> chargeSource = new List<string>();

                foreach (var item in EnumToArray(ChargeMethod.Standard))
                {
                    switch (Convert.ToInt32(item))
                    {
                        case (int)ChargeMethod.Standard:
                            chargeSource.Add(item.ToString());
                            break;
                        case (int)ChargeMethod.Half:
                            if (rentalTypes == (int)RentalTypes.Daily)
                                chargeSource.Add(item.ToString() + " " + StringResource.DayIncrementText);
                            break;
                        case (int)ChargeMethod.Full:
                            if (rentalTypes == (int)RentalTypes.Hourly)
                                chargeSource.Add(item.ToString() + " " + StringResource.HourIncrementText);
                            else if (rentalTypes == (int)RentalTypes.Daily)
                                chargeSource.Add(item.ToString() + " " + StringResource.DayIncrementText);
                            break;
                        // Any member without its own case is offered by its plain name, whatever
                        // the rental type.
                        default:
                            chargeSource.Add(item.ToString());
                            break;
                    }

                }
                return chargeSource;
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }

        }

        /// <summary>
        /// Chooses which meter reading actions to offer by matching the exact warning text against
        /// resource strings. The first four messages offer both actions, the next three offer only
        /// Accept as Invalid, and any other text yields an empty list. A null errorWarning throws
        /// on the first Equals call, and that exception is logged and rethrown.
        /// </summary>
        public static List<string> GetMeterReadingList(string errorWarning)
        {
            try
            {
                List<string> actions = new List<string>();

                foreach (var item in EnumToArray(ReservationMeterReadingAction.Accept_as_Invalid))
                {
                    if (errorWarning.Equals(DispatchReservationResource.LessThanPreviousReadingMessage) ||
                        errorWarning.Equals(DispatchReservationResource.ExceedsTheMaxMeterLimitMessage) ||
                        errorWarning.Equals(StringResource.ExceedNextReading) ||
                        errorWarning.Equals(StringResource.LessThanPreviousReading))
                    {
                        // "_Comma" must be replaced before the other underscores.
                        // Override_Comma_Post_as_Valid becomes "Override,_Post_as_Valid" and then
                        // "Override, Post as Valid"; in the reverse order it would end up as
                        // "Override Comma Post as Valid".
                        actions.Add(item.ToString().Replace("_Comma", ",").Replace("_", " "));
                    }
                    else if (errorWarning.Equals(DispatchReservationResource.LessThanAcquiredMessage)
                        || errorWarning.Equals(StringResource.ReadingAlreadyExistOnSameDate)
                        || errorWarning.Equals(StringResource.ReadingMustAfterAcquired))
                    {
                        // Only the first member passes this check, so these warnings never offer
                        // the override.
                        if (Convert.ToInt32(item) == (int)ReservationMeterReadingAction.Accept_as_Invalid)
                            actions.Add(item.ToString().Replace("_Comma", ",").Replace("_", " "));
                    }
                }
                return actions;
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }

        }

        /// <summary>
        /// Turns every member of objEnum's type into an item: the value is the member's number as
        /// text, and the text is its name with "_And_" shown as " &amp; " and "__" as a space.
        /// Convert.ToInt16 throws OverflowException for any member outside -32768 to 32767.
        /// </summary>
        public static IList<AddListItem> ListItems(Enum objEnum)
        {
            var enums = EnumToArray(objEnum);
            IList<AddListItem> items = new List<AddListItem>();
            foreach (Enum enu in enums)
            {
                // A member valued -1 (DataPagerEnum.All) uses its name rather than "-1" as its
                // value.
                if (Convert.ToInt16(enu) == -1)
                {
                    items.Add(new AddListItem(enu.ToString(), enu.ToString()));
                }
                else
                {
                    // For example, Individual__Pick__Up_And_Return__Appointments becomes
                    // "Individual Pick Up & Return Appointments". Single underscores elsewhere
                    // stay, so Create_Reservation_Normal is shown unchanged.
                    items.Add(new AddListItem(Convert.ToString(Convert.ToInt16(enu)),
                        enu.ToString().Replace("_And_", " & ").Replace("__"," ")));
                }
            }

            if (objEnum.GetType() != typeof(DataPagerEnum))
            {
                // Sorting by display text loses numeric order; for Minutes, "Fifteen" comes before
                // "Five".
                items = items.OrderBy(item => item.Text).ToList();
            }

            return items;
        }

        /// <summary>
        /// Returns the member's DescriptionAttribute text if it has one, otherwise its name. For
        /// example, AuthMode.FormAuthenticationMode gives "FAuth" and ChargeType.Both gives "Both".
        /// A value that isn't a single defined member has no field of that name, so GetField
        /// returns null and the call throws.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes?.Length > 0 ? attributes.FirstOrDefault().Description : value.ToString();
        }

    }
}

/*
 * Holds, as compile-time constants, the names the data layer needs to reach its database: a
 * connection name, a working-day start and end, numeric error codes, a permission marker string,
 * and a long run of stored procedure names written as schema-qualified T-SQL identifiers. No logic
 * runs here and no state is kept; callers read each constant through the type name. Because every
 * member other than the constructor is a public const, the C# compiler copies each value into any
 * assembly that uses it, so a changed value reaches another assembly only after that assembly is
 * rebuilt. The procedure names are grouped loosely by feature, and a constant's name does not
 * always spell the procedure it points at, so searching the database for the value is more
 * reliable than searching for the constant name.
 */
namespace FASTER.MotorPool.Common {
    /// <summary>
    /// Not declared static and given a public constructor, yet an instance exposes nothing useful,
    /// because const members belong to the type and are reached as DatabaseConstant.Name rather
    /// than through an object.
    /// </summary>
    public class DatabaseConstant {
        /// <summary>
        /// Empty because the class has no instance fields to set; creating an instance has no
        /// effect on any constant.
        /// </summary>
        public DatabaseConstant() {
        }
        /// <summary>
        /// Start and end of the day are kept as 12-hour text, not as TimeSpan or DateTime, so they
        /// order correctly only once parsed. Compared as strings, "5:00 PM" sorts before "8:00 AM"
        /// because the character 5 precedes 8. Parsing them needs a culture whose AM and PM
        /// designators match this text, as the invariant culture's do.
        /// </summary>
        public const string StartTime = "8:00 AM";
        /// <summary>
        /// Parsed as a time this is 17:00, nine hours after StartTime's 8:00; taking the leading
        /// hour digits alone would give 5 minus 8, or -3, so any span must be worked out from
        /// parsed values.
        /// </summary>
        public const string EndTime = "5:00 PM";
        /// <summary>
        /// A key name only, not a connection string: it carries no server, database or credential,
        /// so the actual connection details come from wherever this name is looked up.
        /// </summary>
        public const string MotorPoolDBConnection = "MotorPoolDB";
        /// <summary>
        /// The three concurrency codes are consecutive, 59997 to 59999, and lie above 50000, the
        /// range SQL Server keeps for user-defined error numbers. Code that matches a caught error
        /// number against them only works if the database raises these same numbers; changing a
        /// value here does not change what the database sends.
        /// </summary>
        public const int AlreadyDeleteConcurrencyErrorCode = 59997;
        public const int UpdateConcurrencyErrorCode = 59998;
        public const int DeleteConcurrencyErrorCode = 59999;
        /// <summary>
        /// In SQL Server, error 547 is raised when an INSERT, UPDATE or DELETE conflicts with a
        /// constraint such as a foreign key or check constraint; deleting a row that another table
        /// still references is a typical way to get it.
        /// </summary>
        public const int SQLViolationErrorCode = 547;
        /// <summary>
        /// The value is the same text as the identifier; under ordinal comparison any other casing
        /// or spelling counts as a different value.
        /// </summary>
        public const string PermissionNotRequired = "PermissionNotRequired";
        /// <summary>
        /// From here on each value is a stored procedure name. The bracketed form [schema].[name]
        /// and the bare form schema.name resolve to the same object in T-SQL as long as the parts
        /// hold no spaces or reserved words, so both forms appear side by side below. This rental
        /// type lookup sits in the motorpool schema, while the rental hour entries that follow sit
        /// in location.
        /// </summary>
        public const string RentalTypeGet = "[motorpool].[RentalTypeGet]";
        /// <summary>
        /// Rental hour create, update and delete entries. RentalHourGetByLocation here and
        /// RentalHourGetByLocationID further down carry distinct procedure names, so they are two
        /// separate objects and not interchangeable.
        /// </summary>
        public const string RentalHourInsert = "[location].[RentalHourInsert]";
        public const string RentalHourUpdate = "[location].[RentalHourUpdate]";
        public const string RentalHourDelete = "[location].[RentalHourDelete]";
        public const string RentalHourGetByLocation = "[location].[RentalHourGetByLocation]";
        public const string RentalHourGet = "[location].[RentalHourGet]";
        /// <summary>
        /// The schema is security, not location, although the name mentions rental hours; the
        /// schema part must match exactly or the call resolves to another object or to none.
        /// </summary>
        public const string UserLocationRentalHourGet = "[security].[UserLocationRentalHourGet]";
        /// <summary>
        /// Rental price entries: a list, a separate count, a read by ID, and insert, update and
        /// delete, followed by matching entries for price detail rows. Since the list and its count
        /// are separate procedures, a list and its total come from two separate calls.
        /// </summary>
        public const string RentalPriceGet = "[location].[RentalPriceGet]";
        public const string RentalPriceCountGet = "[location].[RentalPriceCountGet]";
        public const string RentalPriceGetByID = "[location].[RentalPriceGetByID]";
        public const string RentalPriceInsert = "[location].[RentalPriceInsert]";
        public const string RentalPriceUpdate = "[location].[RentalPriceUpdate]";
        public const string RentalPriceDelete = "[location].[RentalPriceDelete]";
        public const string RentalPriceDetailGet = "[location].[RentalPriceDetailGet]";
        public const string RentalPriceDetailRentalTypeGet = "[location].[RentalPriceDetailRentalTypeGet]";
        public const string RentalPriceDetailInsert = "[location].[RentalPriceDetailInsert]";
        public const string RentalPriceDetailUpdate = "[location].[RentalPriceDetailUpdate]";
        public const string RentalPriceDetailDelete = "[location].[RentalPriceDetailDelete]";
        /// <summary>
        /// Existence checks in this class mostly use the IsExists suffix in the procedure name,
        /// whether the constant ends in IsExists, Exists or Exist.
        /// </summary>
        public const string RentalPriceIsExists = "[location].[RentalPriceIsExists]";
        public const string UserLocationTermsCondition = "[security].[UserLocationTermsCondition]";
        public const string ChargeTypeGet = "[motorpool].[ChargeTypeGet]";
        public const string ConflictReservationGet = "[motorpool].[ConflictReservationGet]";
        /// <summary>
        /// Sits in the motorpool schema alongside the rental class entries that follow.
        /// </summary>
        public const string SynonymIsValid = "[motorpool].[SynonymIsValid]";
        public const string RentalClassGetByID = "[motorpool].[RentalClassGetByID]";
        public const string RentalClassInsert = "[motorpool].[RentalClassInsert]";
        public const string RentalClassUpdate = "[motorpool].[RentalClassUpdate]";
        public const string RentalClassDelete = "[motorpool].[RentalClassDelete]";
        /// <summary>
        /// The constant drops the Is that the procedure keeps: RentalClassExists points at
        /// [motorpool].[RentalClassIsExists], so a search of the database for the constant's text
        /// finds nothing.
        /// </summary>
        public const string RentalClassExists = "[motorpool].[RentalClassIsExists]";
        /// <summary>
        /// Two rental class lookups tied to rental prices; they are separate procedures with
        /// separate names, not one procedure with a switch.
        /// </summary>
        public const string RentalClassUnassignToRentalPriceGet = "[motorpool].[RentalClassUnassignToRentalPriceGet]";
        public const string RentalClassRentalPriceGet = "[motorpool].[RentalClassRentalPriceGet]";
        /// <summary>
        /// Lookup entries for asset classes, departments and meter types, all in the motorpool
        /// schema.
        /// </summary>
        public const string AssetClassGet = "[motorpool].[AssetClassGet]";
        public const string DepartmentGet = "[motorpool].[DepartmentGet]";
        public const string FasterWebMeterTypeGet = "[motorpool].[FasterWebMeterTypeGet]";
        public const string AssetGetByVinSerial = "[motorpool].[AssetGetByVinSerial]";
        /// <summary>
        /// Lives in the security schema although it reads by location name, like the other
        /// user-location entries.
        /// </summary>
        public const string UserLocationGetByLocationName = "[security].[UserLocationGetByLocationName]";
        /// <summary>
        /// Asset status entries: list, read by ID, insert, update, delete and an IsExists check.
        /// </summary>
        public const string AssetStatusGet = "[motorpool].[AssetStatusGet]";
        public const string AssetStatusGetByID = "[motorpool].[AssetStatusGetByID]";
        public const string AssetStatusInsert = "[motorpool].[AssetStatusInsert]";
        public const string AssetStatusUpdate = "[motorpool].[AssetStatusUpdate]";
        public const string AssetStatusDelete = "[motorpool].[AssetStatusDelete]";
        public const string AssetStatusIsExists = "[motorpool].[AssetStatusIsExists]";
        /// <summary>
        /// From here the security entries alternate between bare names such as
        /// security.UserAccountUpdate and bracketed ones such as [security].[RoleIsAssigned];
        /// either form calls the procedure the same way.
        /// </summary>
        public const string UserAccountUpdate = "security.UserAccountUpdate";
        public const string UserChangePasswordGet = "security.UserChangePasswordGet";
        public const string UserChangePasswordUpdate = "security.UserChangePasswordUpdate";
        public const string RoleIsAssigned = "[security].[RoleIsAssigned]";
        /// <summary>
        /// RoleExist points at [security].[RoleIsExists]; the constant name and the procedure name
        /// differ, so search by value.
        /// </summary>
        public const string RoleExist = "[security].[RoleIsExists]";
        public const string RoleCountGet = "security.RoleCountGet";
        public const string RoleGet = "security.RoleGet";
        /// <summary>
        /// The schema is written Security with a capital S, unlike its neighbours; SQL Server
        /// treats it as the same schema only when the database collation is case-insensitive.
        /// </summary>
        public const string DomainGet = "Security.DomainGet";
        /// <summary>
        /// A role and its permissions are written through separate procedures (role insert, update
        /// and delete; permission insert, update and delete-by-role), so each write is its own
        /// call.
        /// </summary>
        public const string RoleInsert = "security.RoleInsert";
        public const string RolePermissionInsert = "security.RolePermissionInsert";
        public const string RolePermissionGet = "security.RolePermissionGet";
        public const string RolePermissionGetByRoleID = "security.RolePermissionGetByRoleID";
        public const string RoleUpdate = "security.RoleUpdate";
        public const string RolePermissionUpdate = "security.RolePermissionUpdate";
        public const string RoleDelete = "security.RoleDelete";
        public const string RoleGetByID = "[security].[RoleGetByID]";
        public const string RolePermissionDeleteByRoleID = "security.RolePermissionDeleteByRoleID";
        /// <summary>
        /// Permission checks and per-user permission and domain reads, all in the security schema.
        /// </summary>
        public const string CheckPermission = "[security].[CheckPermission]";
        public const string UserPermissionGetByUserID = "[security].[UserPermissionGetByUserID]";
        public const string UserDomainGetByUserID = "[security].[UserDomainGetByUserID]";
        /// <summary>
        /// Asset transfer and asset location history entries, all in the motorpool schema.
        /// </summary>
        public const string TransferAssetGet = "[motorpool].[TransferAssetGet]";
        public const string AssetLocationHistoryInsert = "[motorpool].[AssetLocationHistoryInsert]";
        public const string AssetLocationHistoryDelete = "[motorpool].[AssetLocationHistoryDelete]";
        public const string AssetLocationHistoryUpdate = "[motorpool].[AssetLocationHistoryUpdate]";
        public const string AssetLocationHistoryGetByID = "[motorpool].[AssetLocationHistoryGetByID]";
        /// <summary>
        /// Location history rows can be read either by their own ID or by a reference history ID;
        /// these are two procedures keyed on different columns.
        /// </summary>
        public const string AssetLocationHistoryGetByReferenceHistoryID = "[motorpool].[AssetLocationHistoryGetByReferenceHistoryID]";
        public const string AssetLocationHistoryGet = "[motorpool].[AssetLocationHistoryGet]";
        public const string AssetLocationHistoryCountGet = "[motorpool].[AssetLocationHistoryCountGet]";
        public const string AssetFutureTransferDelete = "[motorpool].[AssetFutureTransferDelete]";
        /// <summary>
        /// Asset priority entries live in the location schema, apart from PriorityGet below.
        /// </summary>
        public const string AssetPriorityUpdate = "[location].[AssetPriorityUpdate]";
        public const string AssetPriorityGet = "[location].[AssetPriorityGet]";
        public const string AssetPriorityGetByID = "[location].[AssetPriorityGetByID]";
        /// <summary>
        /// PriorityGet points at [motorpool].[AssetPriorityGet], while the constant
        /// AssetPriorityGet above points at [location].[AssetPriorityGet]: same procedure name,
        /// different schema, so the two constants call different objects and swapping them changes
        /// which one runs.
        /// </summary>
        public const string PriorityGet = "[motorpool].[AssetPriorityGet]";
        public const string AssetPriorityGetByLocationID = "[location].[AssetPriorityGetByLocationID]";
        public const string AssetPriorityInsert = "[location].[AssetPriorityInsert]";
        public const string AssetPriorityDelete = "[location].[AssetPriorityDelete]";
        /// <summary>
        /// Email log, setting and template entries write the schema as [MotorPool]; under a
        /// case-insensitive collation this is the same schema as [motorpool].
        /// </summary>
        public const string EmailLogInsert = "[MotorPool].[EmailLogInsert]";
        public const string EmailLogDelete = "[MotorPool].[EmailLogDelete]";
        public const string EmailLogGet = "[MotorPool].[EmailLogGet]";
        public const string EmailLogCountGet = "[MotorPool].[EmailLogCountGet]";
        public const string EmailSettingInsert = "[MotorPool].[EmailSettingInsert]";
        public const string EmailSettingUpdate = "[MotorPool].[EmailSettingUpdate]";
        public const string EmailSettingGet = "[MotorPool].[EmailSettingGet]";
        public const string EmailTemplateInsert = "[MotorPool].[EmailTemplateInsert]";
        public const string EmailTemplateUpdate = "[MotorPool].[EmailTemplateUpdate]";
        public const string EmailTemplateDelete = "[MotorPool].[EmailTemplateDelete]";
        /// <summary>
        /// The schema here is written [motorPool], a third casing of the same word; it matches the
        /// others only under a case-insensitive collation.
        /// </summary>
        public const string EmailTemplateGet = "[motorPool].[EmailTemplateGet]";
        public const string EmailTemplateGetByID = "[motorPool].[EmailTemplateGetByID]";
        public const string EmailTemplatePurposeGet = "[MotorPool].[EmailTemplatePurposeGet]";
        public const string EmailDBFieldGet = "[MotorPool].[EmailDBFieldGet]";
        /// <summary>
        /// User entries in the security schema begin here.
        /// </summary>
        public const string UserGetByPerson = "[security].[UserGetByPerson]";
        /// <summary>
        /// These three constants put the verb first while their procedures put it last: GetUser
        /// calls UserGet, GetAllUser calls UserGetAll, and GetUserCount calls UserCountGet.
        /// </summary>
        public const string GetUser = "[security].[UserGet]";
        public const string GetAllUser = "[security].[UserGetAll]";
        public const string GetUserCount = "[security].[UserCountGet]";
        /// <summary>
        /// [security].[UpdateUSER] and security.UserUpdate below are two distinct procedure names,
        /// so they are separate objects and cannot stand in for each other.
        /// </summary>
        public const string UpdateUSER = "[security].[UpdateUSER]";
        public const string UserGetByUserType = "[security].[UserGetByUserType]";
        public const string UserForeignKeyInfoListGet = "[security].[UserForeignKeyInfoListGet]";
        public const string UserIsExists = "security.UserIsExists";
        public const string PersonIsExists = "security.PersonIsExists";
        /// <summary>
        /// DriverGetID calls [security].[DriverGetByID]; DriverGet further down is a separate
        /// procedure.
        /// </summary>
        public const string DriverGetID = "[security].[DriverGetByID]";
        public const string EmployeeDetailGetByUserID = "security.EmployeeDetailGetByUserID";
        public const string UserUpdate = "security.UserUpdate";
        /// <summary>
        /// Two unassigned-user reads, one for domains and one for locations, next to the insert,
        /// update, delete and get entries for user domains and user locations.
        /// </summary>
        public const string UnAssignedUserDomainGet = "security.UnAssignedUserDomainGet";
        public const string UnAssignedUserLocationGet = "security.UnAssignedUserLocationGet";
        public const string UserDelete = "security.UserDelete";
        public const string EmployeeInsert = "security.EmployeeInsert";
        public const string UserDomainInsert = "security.UserDomainInsert";
        public const string UserDomainDelete = "security.UserDomainDelete";
        public const string UserDomainUpdate = "security.UserDomainUpdate";
        public const string UserDomainGet = "security.UserDomainGet";
        public const string UserLocationInsert = "security.UserLocationInsert";
        public const string UserLocationDelete = "security.UserLocationDelete";
        public const string UserLocationUpdate = "security.UserLocationUpdate";
        /// <summary>
        /// MotorpoolPersonGet calls motorpool.PersonGet, while FasterPersonGet further down calls
        /// fasterdb.PersonGet: the same procedure name in two schemas.
        /// </summary>
        public const string MotorpoolPersonGet = "motorpool.PersonGet";
        public const string PersonGetByID = "motorpool.PersonGetByID";
        public const string UserLocationGet = "security.UserLocationGet";
        public const string UserAssetGet = "security.UserAssetGet";
        public const string UserGetByLocationID = "[security].[UserGetByLocationID]";
        /// <summary>
        /// Separate deletes for customer identification, employee details and customer details;
        /// each is its own procedure call.
        /// </summary>
        public const string CustomerIdentificationDelete = "security.CustomerIdentificationDelete";
        public const string EmployeeDetailsDelete = "security.EmployeeDetailsDelete";
        public const string CustomerDetailsDelete = "security.CustomerDetailsDelete";
        public const string UserInsert = "security.UserInsert";
        public const string CustomerGet = "security.CustomerGet";
        /// <summary>
        /// The schema part is bare and the procedure part bracketed; T-SQL accepts the mix, since
        /// brackets apply to each part on its own.
        /// </summary>
        public const string UserGetByID = "security.[UserGetByID]";
        /// <summary>
        /// User restriction, class and endorsement entries, each with get, insert, update and
        /// delete.
        /// </summary>
        public const string UserRestrictionGet = "security.UserRestrictionGet";
        public const string UserRestrictionInsert = "security.UserRestrictionInsert";
        public const string UserRestrictionUpdate = "security.UserRestrictionUpdate";
        public const string UserRestrictionDelete = "security.UserRestrictionDelete";
        public const string UserClassGet = "security.UserClassGet";
        public const string UserClassInsert = "security.UserClassInsert";
        public const string UserClassUpdate = "security.UserClassUpdate";
        public const string UserClassDelete = "security.UserClassDelete";
        public const string UserEndorsementGet = "security.UserEndorsementGet";
        public const string UserEndorsementInsert = "security.UserEndorsementInsert";
        public const string UserEndorsementUpdate = "security.UserEndorsementUpdate";
        public const string UserEndorsementDelete = "security.UserEndorsementDelete";
        /// <summary>
        /// User department entries, including a read of departments not yet assigned to a user.
        /// </summary>
        public const string UnAssignedUserDepartmentGet = "security.UnAssignedUserDepartmentGet";
        public const string UserDepartmentInsert = "security.UserDepartmentInsert";
        public const string UserDepartmentUpdate = "security.UserDepartmentUpdate";
        public const string UserDepartmentDelete = "security.UserDepartmentDelete";
        public const string UserDepartmentGet = "security.UserDepartmentGet";
        public const string UserAssignedCustomerGet = "security.UserAssignedCustomerGet";
        /// <summary>
        /// The constant ends in Exists but the procedure ends in IsExists, as with the two IsExists
        /// entries that follow it.
        /// </summary>
        public const string UserLocationDepartmentExists = "[security].[UserLocationDepartmentIsExists]";
        public const string UserLocationIsExists = "[security].[UserLocationIsExists]";
        public const string UserDepartmentIsExists = "[security].[UserDepartmentIsExists]";
        /// <summary>
        /// This check is in the location schema, while the user checks around it are in security;
        /// the constant also drops the Is kept by the procedure.
        /// </summary>
        public const string LocationRentalClassExists = "[location].[LocationRentalClassIsExists]";
        public const string UserGetByDepartmentID = "[security].[UserGetByDepartmentID]";
        /// <summary>
        /// Location tax charge entries keyed by location or by ID, in the location schema.
        /// </summary>
        public const string LocationTaxChargeUpdate = "[location].[LocationTaxChargeUpdate]";
        public const string LocationTaxChargeGetByLocationID = "[location].[LocationTaxChargeGetByLocationID]";
        public const string LocationTaxChargeInsert = "[location].[LocationTaxChargeInsert]";
        public const string LocationTaxChargeDelete = "[location].[LocationTaxChargeDelete]";
        public const string LocationTaxChargeGetByID = "[location].[LocationTaxChargeGetByID]";
        /// <summary>
        /// Location other charge entries; unlike tax charges they include a count by location and
        /// an unfiltered get.
        /// </summary>
        public const string LocationOtherChargeUpdate = "[location].[LocationOtherChargeUpdate]";
        public const string LocationOtherChargeGetByLocationID = "[location].[LocationOtherChargeGetByLocationID]";
        public const string LocationOtherChargeCountGetByLocationID = "[location].[LocationOtherChargeCountGetByLocationID]";
        public const string LocationOtherChargeInsert = "[location].[LocationOtherChargeInsert]";
        public const string LocationOtherChargeDelete = "[location].[LocationOtherChargeDelete]";
        public const string LocationOtherChargeGet = "[location].[LocationOtherChargeGet]";
        public const string LocationOtherChargeGetByID = "[location].[LocationOtherChargeGetByID]";
        /// <summary>
        /// Terms and conditions entries in the location schema.
        /// </summary>
        public const string TermsConditionGetByID = "[location].[TermsConditionGetByID]";
        /// <summary>
        /// GetTermConditionByLocationID and TermsConditionGetByLocationID below are two distinct
        /// procedure names, so they are two different objects even though both read by location.
        /// </summary>
        public const string GetTermConditionByLocationID = "[location].[GetTermConditionByLocationID]";
        public const string TermsConditionInsert = "[location].[TermsConditionInsert]";
        public const string TermsConditionUpdate = "[location].[TermsConditionUpdate]";
        public const string TermsConditionDelete = "[location].[TermsConditionDelete]";
        public const string TermsConditionGetByLocationID = "[location].[TermsConditionGetByLocationID]";
        /// <summary>
        /// Reservation type lookups sit in the motorpool schema, one of them filtered by terms and
        /// conditions.
        /// </summary>
        public const string ReservationTypeGet = "[motorpool].[ReservationTypeGet]";
        public const string ReservationTypeGetByTermsConditions = "[motorpool].[ReservationTypeGetByTermsConditions]";
        /// <summary>
        /// The Location prefix lives only in the constant names: these four call
        /// [location].[SettingGet], SettingGetByID, SettingUpdate and SettingInsert.
        /// </summary>
        public const string LocationSettingGet = "[location].[SettingGet]";
        public const string LocationSettingGetByID = "[location].[SettingGetByID]";
        public const string LocationSettingUpdate = "[location].[SettingUpdate]";
        public const string LocationSettingInsert = "[location].[SettingInsert]";
        /// <summary>
        /// Reads of default charges and default rental hours, in the location schema.
        /// </summary>
        public const string DefaultChargeGet = "[location].[DefaultChargeGet]";
        public const string DefaultRentalHourGet = "[location].[DefaultRentalHourGet]";
        /// <summary>
        /// Location create, read, update, delete and existence entries are in the motorpool schema,
        /// while the per-location rental hours and charges sit in location.
        /// </summary>
        public const string LocationGet = "[motorpool].[LocationGet]";
        public const string LocationGetByID = "[motorpool].[LocationGetByID]";
        public const string LocationInsert = "[motorpool].[LocationInsert]";
        public const string LocationUpdate = "[motorpool].[LocationUpdate]";
        public const string LocationDelete = "[motorpool].[LocationDelete]";
        public const string LocationIsExists = "[motorpool].[LocationIsExists]";
        /// <summary>
        /// Deletes of rental hours by location and of cancellation and modification charges, all in
        /// the location schema.
        /// </summary>
        public const string RentalHourDeleteByLocationID = "[location].[RentalHourDeleteByLocationID]";
        public const string CancellationChargeDelete = "[location].[CancellationChargeDelete]";
        public const string ModificationChargeDelete = "[location].[ModificationChargeDelete]";
        /// <summary>
        /// The constant adds a Faster prefix that the procedure lacks; the value is
        /// [fasterdb].[STLCountryGet].
        /// </summary>
        public const string FasterSTLCountryGet = "[fasterdb].[STLCountryGet]";
        /// <summary>
        /// State and city lookups in the motorpool schema.
        /// </summary>
        public const string StateGet = "[motorpool].[StateGet]";
        public const string CityGet = "[motorpool].[CityGet]";
        /// <summary>
        /// Cancellation and modification charge entries; the Location prefix is in the constant
        /// name only, so LocationCancellationChargeInsert calls
        /// [location].[CancellationChargeInsert].
        /// </summary>
        public const string LocationCancellationChargeInsert = "[location].[CancellationChargeInsert]";
        public const string LocationCancellationChargeUpdate = "[location].[CancellationChargeUpdate]";
        public const string LocationCancellationChargeGetByLocationID = "[location].[CancellationChargeGetByLocationID]";
        public const string LocationModificationChargeInsert = "[location].[ModificationChargeInsert]";
        public const string LocationModificationChargeUpdate = "[location].[ModificationChargeUpdate]";
        public const string LocationModificationChargeGetByLocationID = "[location].[ModificationChargeGetByLocationID]";
        public const string MeterTransactionGet = "[motorpool].[MeterTransactionGet]";
        /// <summary>
        /// Adjustment entries use a bare Accounting schema, written with a capital A.
        /// </summary>
        public const string AdjustmentInsert = "Accounting.AdjustmentInsert";
        public const string AdjustmentUpdate = "Accounting.AdjustmentUpdate";
        public const string AdjustmentGet = "Accounting.AdjustmentGet";
        /// <summary>
        /// From here most entries use the bare fasterdb schema; TimeZoneGet calls
        /// fasterdb.STLTimeZoneGet.
        /// </summary>
        public const string TimeZoneGet = "fasterdb.STLTimeZoneGet";
        public const string FasterPersonGet = "fasterdb.PersonGet";
        public const string FasterAssetGet = "fasterdb.AssetGet";
        /// <summary>
        /// In the motorpool schema, unlike the fasterdb entries around it.
        /// </summary>
        public const string AssetGetByReservationID = "[motorpool].[AssetGetByReservationID]";
        /// <summary>
        /// Asset meter get, update and two existence checks, in fasterdb.
        /// </summary>
        public const string AssetMeterGet = "fasterdb.AssetMeterGet";
        public const string AssetMeterUpdate = "fasterdb.AssetMeterUpdate";
        public const string AssetMeterIsExists = "fasterdb.AssetMeterIsExists";
        public const string AssetMeterTransactionIsExists = "fasterdb.AssetMeterTransactionIsExists";
        public const string TLDepartmentGet = "fasterdb.TLDepartmentGet";
        public const string AssetPmMeterCycleGet = "fasterdb.AssetPmMeterCycleGet";
        /// <summary>
        /// MakeGet and ModelGet call fasterdb.TLMakeGet and fasterdb.TLModelGet; the TL part lives
        /// only in the value.
        /// </summary>
        public const string MakeGet = "fasterdb.TLMakeGet";
        public const string ModelGet = "fasterdb.TLModelGet";
        /// <summary>
        /// First, last, previous and next meter transaction reads are four separate procedures, so
        /// stepping through transactions is one call per step.
        /// </summary>
        public const string AssetMeterTransactionFirstGet = "fasterdb.AssetMeterTransactionFirstGet";
        public const string AssetMeterTransactionLastGet = "fasterdb.AssetMeterTransactionLastGet";
        public const string AssetMeterTransactionPreviousGet = "fasterdb.AssetMeterTransactionPreviousGet";
        public const string AssetMeterTransactionNextGet = "fasterdb.AssetMeterTransactionNextGet";
        public const string AssetMeterTransactionGet = "fasterdb.AssetMeterTransactionGet";
        public const string AssetMeterTransactionInsert = "fasterdb.AssetMeterTransactionInsert";
        public const string AssetMeterTransactionUpdate = "fasterdb.AssetMeterTransactionUpdate";
        /// <summary>
        /// Application settings and person writes in fasterdb, not the motorpool schema used by
        /// MotorpoolPersonGet.
        /// </summary>
        public const string ApplicationSettingsGet = "fasterdb.ApplicationSettingsGet";
        public const string PersonInsert = "fasterdb.PersonInsert";
        public const string PersonUpdate = "fasterdb.PersonUpdate";
        /// <summary>
        /// Reads add-on keys by add-on type from the fasterdb schema.
        /// </summary>
        public const string STLAddOnKeyGetByAddonType = "fasterdb.STLAddOnKeyGetByAddonType";
        /// <summary>
        /// Account entries in the motorpool schema; AccountExists calls AccountIsExists.
        /// </summary>
        public const string AccountGet = "[motorpool].[AccountGet]";
        public const string AccountGetByUserID = "[motorpool].[AccountGetByUserID]";
        public const string AccountInsert = "[motorpool].[AccountInsert]";
        public const string AccountUpdate = "[motorpool].[AccountUpdate]";
        public const string AccountDelete = "[motorpool].[AccountDelete]";
        public const string AccountExists = "[motorpool].[AccountIsExists]";
        /// <summary>
        /// Tax charge entries in the motorpool schema; TaxChargeExist calls TaxChargeIsExists.
        /// </summary>
        public const string TaxChargeGet = "[motorpool].[TaxChargeGet]";
        public const string TaxChargeGetByID = "[motorpool].[TaxChargeGetByID]";
        public const string TaxChargeExist = "[motorpool].[TaxChargeIsExists]";
        public const string TaxChargeInsert = "[motorpool].[TaxChargeInsert]";
        public const string TaxChargeUpdate = "[motorpool].[TaxChargeUpdate]";
        public const string TaxChargeDelete = "[motorpool].[TaxChargeDelete]";
        /// <summary>
        /// Other charge entries in the motorpool schema; OtherChargeExist calls
        /// OtherChargeIsExists.
        /// </summary>
        public const string OtherChargeGet = "[motorpool].[OtherChargeGet]";
        public const string OtherChargeGetByID = "[motorpool].[OtherChargeGetByID]";
        public const string OtherChargeExist = "[motorpool].[OtherChargeIsExists]";
        public const string OtherChargeInsert = "[motorpool].[OtherChargeInsert]";
        public const string OtherChargeUpdate = "[motorpool].[OtherChargeUpdate]";
        public const string OtherChargeDelete = "[motorpool].[OtherChargeDelete]";
        /// <summary>
        /// Global settings are read and updated in the motorpool schema; preferred settings are
        /// updated in security.
        /// </summary>
        public const string GlobalSettingGet = "[motorpool].[GlobalSettingGet]";
        public const string GlobalSettingGetByID = "[motorpool].[GlobalSettingGetByID]";
        public const string GlobalSettingUpdate = "[motorpool].[GlobalSettingUpdate]";
        public const string PreferredSettingUpdate = "[security].[PreferredSettingUpdate]";
        /// <summary>
        /// Driver and customer driver lists, with a separate count procedure for the customer
        /// driver list.
        /// </summary>
        public const string DriverGet = "[security].[DriverGet]";
        public const string CustomerDriverListCountGet = "[security].[CustomerDriverListCountGet]";
        public const string CustomerDriverListGet = "[security].[CustomerDriverListGet]";
        /// <summary>
        /// Reservation note entries, the first of many in the bracketed reservation schema.
        /// </summary>
        public const string ReservationNoteGet = "[reservation].[ReservationNoteGet]";
        public const string ReservationNoteInsert = "[reservation].[ReservationNoteInsert]";
        public const string ReservationNoteUpdate = "[reservation].[ReservationNoteUpdate]";
        public const string ReservationNoteDelete = "[reservation].[ReservationNoteDelete]";
        /// <summary>
        /// Reservation meter readings and the asset default meter reading read, all in the
        /// reservation schema.
        /// </summary>
        public const string ReservationMeterReadingGet = "[reservation].[ReservationMeterReadingGet]";
        public const string ReservationMeterReadingDelete = "[reservation].[ReservationMeterReadingDelete]";
        public const string ReservationMeterReadingInsert = "[reservation].[ReservationMeterReadingInsert]";
        public const string ReservationMeterReadingUpdate = "[reservation].[ReservationMeterReadingUpdate]";
        public const string AssetDefaultMeterReadingGet = "[reservation].[AssetDefaultMeterReadingGet]";
        /// <summary>
        /// Reason entries in the motorpool schema; ReasonExists calls ReasonIsExists.
        /// </summary>
        public const string ReasonGet = "[motorpool].[ReasonGet]";
        public const string ReasonGetByID = "[motorpool].[ReasonGetByID]";
        public const string ReasonInsert = "[motorpool].[ReasonInsert]";
        public const string ReasonUpdate = "[motorpool].[ReasonUpdate]";
        public const string ReasonDelete = "[motorpool].[ReasonDelete]";
        public const string ReasonExists = "[motorpool].[ReasonIsExists]";
        /// <summary>
        /// License types and the license class, endorsement and restriction entries, in the
        /// security schema.
        /// </summary>
        public const string LicenseTypeGet = "[security].[LicenseTypeGet]";
        public const string LicenseClassIsExists = "[security].[LicenseClassIsExists]";
        public const string LicenseClassGet = "[security].[LicenseClassGet]";
        public const string LicenseClassGetByID = "[security].[LicenseClassGetByID]";
        public const string LicenseClassInsert = "[security].[LicenseClassInsert]";
        public const string LicenseClassDelete = "[security].[LicenseClassDelete]";
        public const string LicenseClassUpdate = "[security].[LicenseClassUpdate]";
        public const string LicenseEndorsementIsExists = "[security].[LicenseEndorsementIsExists]";
        public const string LicenseEndorsementGet = "[security].[LicenseEndorsementGet]";
        public const string LicenseEndorsementGetByID = "[security].[LicenseEndorsementGetByID]";
        public const string LicenseEndorsementInsert = "[security].[LicenseEndorsementInsert]";
        public const string LicenseEndorsementDelete = "[security].[LicenseEndorsementDelete]";
        public const string LicenseEndorsementUpdate = "[security].[LicenseEndorsementUpdate]";
        public const string LicenseRestrictionIsExists = "[security].[LicenseRestrictionIsExists]";
        public const string LicenseRestrictionGet = "[security].[LicenseRestrictionGet]";
        public const string LicenseRestrictionGetByID = "[security].[LicenseRestrictionGetByID]";
        public const string LicenseRestrictionInsert = "[security].[LicenseRestrictionInsert]";
        public const string LicenseRestrictionDelete = "[security].[LicenseRestrictionDelete]";
        public const string LicenseRestrictionUpdate = "[security].[LicenseRestrictionUpdate]";
        /// <summary>
        /// Batch asset availability read, in the reservation schema.
        /// </summary>
        public const string BatchAssetAvailabilityGet = "[reservation].[BatchAssetAvailabilityGet]";
        /// <summary>
        /// MotorPoolAssetGet calls [motorpool].[AssetGet], while FasterAssetGet above calls
        /// fasterdb.AssetGet: same procedure name, different schema.
        /// </summary>
        public const string MotorPoolAssetGet = "[motorpool].[AssetGet]";
        public const string MotorPoolAssetCountGet = "[motorpool].[AssetCountGet]";
        /// <summary>
        /// Rental class read by location, in the motorpool schema.
        /// </summary>
        public const string RentalClassGetByLocation = "[motorpool].[RentalClassGetByLocation]";
        public const string AssetDelete = "[motorpool].[AssetDelete]";
        public const string AssetReservationStatusGet = "[motorpool].[AssetReservationStatusGet]";
        public const string AssetGetByID = "[motorpool].[AssetGetByID]";
        public const string AssetDetailGet = "[motorpool].[AssetDetailGet]";
        public const string AssetUpdate = "[motorpool].[AssetUpdate]";
        public const string AssetInsert = "[motorpool].[AssetInsert]";
        /// <summary>
        /// FasterWeb asset reads and their count, in the motorpool schema.
        /// </summary>
        public const string AssetFasterWebGet = "[motorpool].[AssetFasterWebGet]";
        public const string AssetFasterWebCountGet = "[motorpool].[AssetFasterWebCountGet]";
        public const string AssetLocationHistoryCountGetByAssetID = "[motorpool].[AssetLocationHistoryCountGetByAssetID]";
        public const string RentalClassGet = "[motorpool].[RentalClassGet]";
        /// <summary>
        /// Asset reads filtered by meter type, with a separate count.
        /// </summary>
        public const string AssetGetByMeterType = "[motorpool].[AssetGetByMeterType]";
        public const string AssetCountGetByMeterType = "[motorpool].[AssetCountGetByMeterType]";
        public const string MotorpoolAssetSaGet = "[motorpool].[AssetSaGet]";
        public const string AssetPmGet = "[motorpool].[AssetPmGet]";
        /// <summary>
        /// FasterWeb asset lookup lists for site, status, usage, class, department, make, model and
        /// organization.
        /// </summary>
        public const string FasterWebAssetSiteGet = "[motorpool].[FasterWebAssetSiteGet]";
        public const string FasterWebAssetStatusGet = "[motorpool].[FasterWebAssetStatusGet]";
        public const string FasterWebAssetUsageGet = "[motorpool].[FasterWebAssetUsageGet]";
        public const string FasterWebAssetClassGet = "[motorpool].[FasterWebAssetClassGet]";
        public const string FasterWebAssetDepartmentGet = "[motorpool].[FasterWebAssetDepartmentGet]";
        public const string FasterWebAssetMakeGet = "[motorpool].[FasterWebAssetMakeGet]";
        public const string FasterWebAssetModelGet = "[motorpool].[FasterWebAssetModelGet]";
        public const string FasterWebAssetOrganizationGet = "[motorpool].[FasterWebAssetOrganizationGet]";
        public const string AssetLocationHistoryGetByAssetID = "[motorpool].[AssetLocationHistoryGetByAssetID]";
        /// <summary>
        /// These constants put Get last while the procedures put it after ActiveReservation:
        /// ActiveReservationByAssetIDGet calls [reservation].[ActiveReservationGetByAssetID].
        /// </summary>
        public const string ActiveReservationByAssetIDGet = "[reservation].[ActiveReservationGetByAssetID]";
        public const string ActiveReservationByDepartmentIDGet = "[reservation].[ActiveReservationGetByDepartmentID]";
        public const string ActiveReservationByLocationIDGet = "[reservation].[ActiveReservationGetByLocationID]";
        public const string ReservationDriverGetByUserID = "[reservation].[ReservationDriverGetByUserID]";
        public const string AssetGetByFasterWebAssetID = "[motorpool].[AssetGetByFasterWebAssetID]";
        public const string AssetMeterDigitGet = "[motorpool].[AssetMeterDigitGet]";
        /// <summary>
        /// Misfired job insert and delete in the motorpool schema.
        /// </summary>
        public const string MisfiredJobInsert = "[motorpool].[MisfiredJobInsert]";
        public const string MisfiredJobDelete = "[motorpool].[MisfiredJobDelete]";
        /// <summary>
        /// Active reservations, reservation drivers and reservation statuses; ReservationStatusGet
        /// sits in motorpool, not reservation.
        /// </summary>
        public const string ActiveReservationGet = "[reservation].[ActiveReservationGet]";
        public const string ReservationDriverGet = "[reservation].[ReservationDriverGet]";
        public const string ReservationStatusGet = "[motorpool].[ReservationStatusGet]";
        /// <summary>
        /// Asset availability read and check, dispatched reservation numbers, and driver
        /// availability with a count.
        /// </summary>
        public const string AssetAvailabilityGet = "[reservation].[AssetAvailabilityGet]";
        public const string AssetAvailabilityCheck = "[reservation].[AssetAvailabilityCheck]";
        public const string DispatchedReservationNumberGet = "[reservation].[DispatchedReservationNumberGet]";
        public const string DriverAvailabilityGet = "[reservation].[DriverAvailabilityGet]";
        public const string DriverAvailabilityGetByID = "[reservation].[DriverAvailabilityGetByID]";
        public const string DriverAvailabilityCountGet = "[reservation].[DriverAvailabilityCountGet]";
        /// <summary>
        /// Reservation entries and their child rows (accounts, drivers, other charges, tax charges,
        /// passengers, modifications), each with its own insert, update and delete.
        /// </summary>
        public const string ReservationInsert = "[reservation].[ReservationInsert]";
        public const string ReservationDelete = "[reservation].[ReservationDelete]";
        public const string ReservationUpdate = "[reservation].[ReservationUpdate]";
        public const string ReservationAccountInsert = "[reservation].[ReservationAccountInsert]";
        public const string ReservationAccountUpdate = "[reservation].[ReservationAccountUpdate]";
        public const string ReservationAccountDelete = "[reservation].[ReservationAccountDelete]";
        public const string ReservationDriverInsert = "[reservation].[ReservationDriverInsert]";
        public const string ReservationDriverUpdate = "[reservation].[ReservationDriverUpdate]";
        public const string ReservationDriverDelete = "[reservation].[ReservationDriverDelete]";
        public const string ReservationOtherChargeInsert = "[reservation].[ReservationOtherChargeInsert]";
        public const string ReservationOtherChargeUpdate = "[reservation].[ReservationOtherChargeUpdate]";
        public const string ReservationOtherChargeDelete = "[reservation].[ReservationOtherChargeDelete]";
        public const string ReservationTaxChargeInsert = "[reservation].[ReservationTaxChargeInsert]";
        public const string ReservationTaxChargeUpdate = "[reservation].[ReservationTaxChargeUpdate]";
        public const string ReservationTaxChargeDelete = "[reservation].[ReservationTaxChargeDelete]";
        public const string ReservationPassengerInsert = "[reservation].[ReservationPassengerInsert]";
        public const string ReservationModificationInsert = "[reservation].[ReservationModificationInsert]";
        public const string ReservationModificationUpdate = "[reservation].[ReservationModificationUpdate]";
        public const string ReservationModificationDelete = "[reservation].[ReservationModificationDelete]";
        public const string ReservationPassengerUpdate = "[reservation].[ReservationPassengerUpdate]";
        public const string ReservationPassengerDelete = "[reservation].[ReservationPassengerDelete]";
        /// <summary>
        /// Customer and admin reservation searches, each with its own count procedure.
        /// </summary>
        public const string CustomerReservationSearchGet = "[reservation].[CustomerReservationSearchGet]";
        public const string AdminReservationSearchGet = "[reservation].[AdminReservationSearchGet]";
        public const string CustomerReservationSearchCountGet = "[reservation].[CustomerReservationSearchCountGet]";
        public const string AdminReservationSearchCountGet = "[reservation].[AdminReservationSearchCountGet]";
        /// <summary>
        /// Reservation action-required read; the asset transfer action-required read below sits in
        /// motorpool.
        /// </summary>
        public const string ReservationActionRequiredGet = "[reservation].[ReservationActionRequiredGet]";
        public const string AssetTransferActionRequiredGet = "[motorpool].[AssetTransferActionRequiredGet]";
        /// <summary>
        /// Batch dispatch, reservation detail and cancellation entries in the reservation schema.
        /// </summary>
        public const string BatchDispatchReservationGet = "[reservation].[BatchDispatchReservationGet]";
        public const string ReservationDetailGet = "[reservation].[ReservationDetailGet]";
        public const string ReservationCancellationGet = "[reservation].[ReservationCancellationGet]";
        public const string ReservationCancellationInsert = "[reservation].[ReservationCancellationInsert]";
        public const string ReservationCancellationUpdate = "[reservation].[ReservationCancellationUpdate]";
        public const string ReservationCancellationDelete = "[reservation].[ReservationCancellationDelete]";
        public const string ReservationGet = "[reservation].[ReservationGet]";
        /// <summary>
        /// Create-reservation user read, in motorpool.
        /// </summary>
        public const string CreateReservationUserGet = "[motorpool].[CreateReservationUserGet]";
        public const string RecentReservationGetByUserID = "[reservation].[RecentReservationGetByUserID]";
        /// <summary>
        /// Admin and location admin customer reads, in the security schema.
        /// </summary>
        public const string AdminUserCustomerGet = "[security].[AdminUserCustomerGet]";
        public const string LocationAdminCustomerGetByID = "[security].[LocationAdminCustomerGetByID]";
        /// <summary>
        /// Reads for cancel details and for reservation other charges, tax charges, passengers and
        /// accounts.
        /// </summary>
        public const string CancelReservationDetailGet = "[reservation].[CancelReservationDetailGet]";
        public const string ReservationOtherChargeGet = "[reservation].[ReservationOtherChargeGet]";
        public const string ReservationOtherChargeGetAll = "[reservation].[ReservationOtherChargeGetAll]";
        public const string ReservationTaxChargeGet = "[reservation].[ReservationTaxChargeGet]";
        public const string ReservationPassengerGet = "[reservation].[ReservationPassengerGet]";
        public const string ReservationAccountGet = "[reservation].[ReservationAccountGet]";
        public const string ReservationAccountGetByID = "[reservation].[ReservationAccountGetByID]";
        /// <summary>
        /// Billing adjustment entries with a count and department and account reads.
        /// </summary>
        public const string BillingAdjustmentGet = "[reservation].[BillingAdjustmentGet]";
        public const string BillingAdjustmentCountGet = "[reservation].[BillingAdjustmentCountGet]";
        public const string BillingAdjustmentInsert = "[reservation].[BillingAdjustmentInsert]";
        public const string ReservationIsExists = "[reservation].[ReservationIsExists]";
        public const string BillingAdjustmentDepartmentGet = "[reservation].[BillingAdjustmentDepartmentGet]";
        public const string BillingAdjustmentAccountGet = "[reservation].[BillingAdjustmentAccountGet]";
        /// <summary>
        /// Reservation calendar and department-by-reservation-number reads.
        /// </summary>
        public const string ReservationCalendarGet = "[reservation].[ReservationCalendarGet]";
        public const string DepartmentGetByReservationNumber = "[reservation].[DepartmentGetByReservationNumber]";
        /// <summary>
        /// Rental hour history entries and rental price detail reads, in the location schema.
        /// </summary>
        public const string RentalHourHistoryInsert = "[location].[RentalHourHistoryInsert]";
        public const string RentalHourHistoryUpdate = "[location].[RentalHourHistoryUpdate]";
        public const string RentalHourHistoryDelete = "[location].[RentalHourHistoryDelete]";
        public const string ReservationRentalPriceDetailGet = "[location].[ReservationRentalPriceDetailGet]";
        public const string RentalHourGetByLocationID = "[location].[RentalHourGetByLocationID]";
        public const string RentalPriceDetailHistoryGet = "[location].[RentalPriceDetailHistoryGet]";
        /// <summary>
        /// Rental price detail history entries, including a delete keyed by rental price detail ID.
        /// </summary>
        public const string RentalPriceDetailHistoryInsert = "[location].[RentalPriceDetailHistoryInsert]";
        public const string RentalPriceDetailHistoryUpdate = "[location].[RentalPriceDetailHistoryUpdate]";
        public const string RentalPriceDetailHistoryDelete = "[location].[RentalPriceDetailHistoryDelete]";
        public const string RentalPriceDetailHistoryDeleteByRentalPriceDetailID = "[location].[RentalPriceDetailHistoryDeleteByRentalPriceDetailID]";
        /// <summary>
        /// Rental price history entries, with a count and a delete keyed by rental price ID.
        /// </summary>
        public const string RentalPriceHistoryGet = "[location].[RentalPriceHistoryGet]";
        public const string RentalPriceHistoryCountGet = "[location].[RentalPriceHistoryCountGet]";
        public const string RentalPriceHistoryInsert = "[location].[RentalPriceHistoryInsert]";
        public const string RentalPriceHistoryUpdate = "[location].[RentalPriceHistoryUpdate]";
        public const string RentalPriceHistoryDelete = "[location].[RentalPriceHistoryDelete]";
        public const string RentalPriceHistoryDeleteByRentalPriceID = "[location].[RentalPriceHistoryDeleteByRentalPriceID]";
        /// <summary>
        /// Asset availability history reads by history ID, reference history ID or asset ID.
        /// </summary>
        public const string AssetAvailabilityHistoryGet = "[motorpool].[AssetAvailabilityHistoryGet]";
        public const string AssetAvailabilityHistoryGetByHistoryID = "[motorpool].[AssetAvailabilityHistoryGetByHistoryID]";
        public const string AssetAvailabilityHistoryGetByReferenceHistoryID = "[motorpool].[AssetAvailabilityHistoryGetByReferenceHistoryID]";
        public const string AssetAvailabilityHistoryGetByAssetID = "[motorpool].[AssetAvailabilityHistoryGetByAssetID]";
        /// <summary>
        /// The insert and update values spell the middle word differently from the reads and the
        /// delete (Availibity, Availibility, Availability), so a text search needs each spelling.
        /// </summary>
        public const string AssetAvailibityHistoryInsert = "[motorpool].[AssetAvailibityHistoryInsert]";
        public const string AssetAvailibilityHistoryUpdate = "[motorpool].[AssetAvailibilityHistoryUpdate]";
        public const string AssetAvailabilityHistoryDelete = "[motorpool].[AssetAvailabilityHistoryDelete]";
        /// <summary>
        /// The Reservation prefix lives only in the constant names: these call
        /// [reservation].[HistoryInsert], HistoryUpdate and HistoryDelete.
        /// </summary>
        public const string ReservationHistoryInsert = "[reservation].[HistoryInsert]";
        public const string ReservationHistoryUpdate = "[reservation].[HistoryUpdate]";
        public const string ReservationHistoryDelete = "[reservation].[HistoryDelete]";
        /// <summary>
        /// Foreign key read, with a bare lowercase motorpool schema.
        /// </summary>
        public const string ForeignKeyGet = "motorpool.ForeignKeyGet";
        /// <summary>
        /// Billing entries use a bare Reservation schema with a capital R; it matches [reservation]
        /// only under a case-insensitive collation.
        /// </summary>
        public const string BillingStatusUpdate = "Reservation.BillingStatusUpdate";
        public const string BillingAdjustmentStatementUpdate = "Reservation.BillingAdjustmentStatementUpdate";
        public const string BillingTransactionInsert = "Reservation.BillingTransactionInsert";
        public const string BillingDetailsGet = "Reservation.BillingDetailsGet";
        /// <summary>
        /// Existence checks for FASTER users and departments, and a department account read, all in
        /// security.
        /// </summary>
        public const string FasterUserIsExists = "[security].[FasterUserIsExists]";
        public const string DepartmentIsExists = "[security].[DepartmentIsExists]";
        public const string DepartmentAccountGet = "[security].[DepartmentAccountGet]";
        /// <summary>
        /// Refresh token read uses [security], while insert and update use [Security]; they match
        /// only under a case-insensitive collation.
        /// </summary>
        public const string RefreshTokenGet = "[security].[RefreshTokenGet]";
        public const string RefreshTokenInsert = "[Security].[RefreshTokenInsert]";
        public const string RefreshTokenUpdate = "[Security].[RefreshTokenUpdate]";
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Csla;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// A custom class to implement all the re-usable functions
    /// </summary>
    [Serializable]
    public class Function
    {

        /// <summary>
        /// Key and initialization vector used for encryption and decryption.
        /// </summary>
        static byte[] _bytes = Encoding.ASCII.GetBytes("CHANGEME");

        /// <summary>
        /// Converts the row stamp value to int
        /// </summary>
        /// <param name="rowStamp">Row stamp in bytes</param>
        /// <returns>Returns the row version value in int</returns>
        public static int RowStampToInt32(byte[] rowStamp)
        {
            // A null rowStamp skips the conversion and returns 0.
            var outbyte = 0;
            try
            {
                if (!object.Equals(null, rowStamp))
                {
                    // The stamp bytes are read as big-endian, so they are reversed on
                    // little-endian machines before BitConverter reads them. Reverse().ToArray()
                    // builds a new array and leaves the caller's array untouched.
                    if (BitConverter.IsLittleEndian)
                        rowStamp = rowStamp.Reverse().ToArray();

                    // Only four bytes are read. An 8-byte stamp 00 00 00 00 00 00 01 02 reverses
                    // to 02 01 00 ..., which reads as 0x0102 = 258, so only the last four original
                    // bytes count. A stamp shorter than four bytes throws; the error is logged and
                    // rethrown.
                    outbyte = BitConverter.ToInt32(rowStamp, 0);
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
            return outbyte;
        }

        /// <summary>
        /// Converts original string into encrypted string
        /// </summary>
        /// <param name="originalString">string to be encrypted</param>
        /// <returns>>encrypted string</returns>
        public static string Encrypt(string originalString)
        {
            // Null or empty input is returned unchanged and is not encrypted.
            var outenc = originalString;
            try
            {
                if (!string.IsNullOrEmpty(originalString))
                {
                    // _bytes is both the key and the IV. DES needs eight bytes for each, and
                    // Decrypt must use the same array to reverse the result.
                    var des = new DESCryptoServiceProvider();
                    var memoryStream = new MemoryStream();
                    var cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(_bytes, _bytes),
                    CryptoStreamMode.Write);
                    var streamWriter = new StreamWriter(cryptoStream);
                    // The writer must push its characters into the crypto stream before
                    // FlushFinalBlock writes the padded last block. Reversing these steps drops
                    // the buffered text.
                    streamWriter.Write(originalString);
                    streamWriter.Flush();
                    cryptoStream.FlushFinalBlock();
                    streamWriter.Flush();
                    // GetBuffer can return more bytes than were written, so the output is cut to
                    // memoryStream.Length.
                    outenc = Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                // An empty result therefore means either empty input or a logged failure.
                return string.Empty;
            }
            return outenc;
        }

        /// <summary>
        /// Converts encrypted string into original string
        /// </summary>
        /// <param name="cryptedString">encrypted string</param>
        /// <returns>>original string</returns>
        public static string Decrypt(string cryptedString)
        {
            // Null or empty input is returned unchanged.
            var outstr = cryptedString;
            try
            {
                if (!string.IsNullOrEmpty(cryptedString))
                {
                    var des = new DESCryptoServiceProvider();
                    // Expects Base64 produced by Encrypt with the same key and IV. Invalid Base64
                    // or bad padding ends up in the catch.
                    outstr = new StreamReader(new CryptoStream(new MemoryStream(Convert.FromBase64String(cryptedString)),
                      des.CreateDecryptor(_bytes, _bytes), CryptoStreamMode.Read)).ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                // Failures are logged and returned as an empty string, not as an exception.
                return string.Empty;
            }
            return outstr;
        }

        /// <summary>
        /// Gets the value of configuration as integer from web config file
        /// </summary>
        /// <param name="key">Key against which to retrieve value</param>
        /// <returns>Value</returns>
        public static int GetIntegerConfiguration(string key)
        {
            // A missing, empty or non-numeric setting gives 0, because TryParse writes 0 when it
            // fails.
            int intValue = 0;
            int.TryParse(GetConfiguration(key), out intValue);
            return intValue;
        }

        /// <summary>
        /// Gets the value of configuration as string from web.config file
        /// </summary>
        /// <param name="key">Key against which to retrieve value</param>
        /// <returns>Value</returns>
        public static string GetConfiguration(string key)
        {
            var stringValue = string.Empty;
            // A missing key gives an empty string. Present values are trimmed, so " 5 " becomes
            // "5".
            if (ConfigurationManager.AppSettings[key] != null)
                stringValue = ConfigurationManager.AppSettings[key].Trim();
            return stringValue;
        }

        /// <summary>
        /// Gets the universal time 
        /// </summary>
        /// <param name="dateTime">Date time for which to retrieve UTC</param>
        /// <returns>Universal Time</returns>
        public static DateTime GetUniversalTime(DateTime? dateTime)
        {
            // Null input returns DateTime.MinValue, because Convert.ToDateTime maps null to that
            // value.
            if (!dateTime.HasValue)
                return Convert.ToDateTime(dateTime);
            // ToUniversalTime treats an Unspecified kind as local.
            return Convert.ToDateTime(dateTime).ToUniversalTime();
        }

        /// <summary>
        /// Gets the local time
        /// </summary>
        /// <param name="dateTime">Date time for which to retrieve local time</param>
        /// <returns>Local Time</returns>
        public static DateTime GetLocalTime(DateTime dateTime)
        {
            return dateTime.ToLocalTime();
        }

        /// <summary>
        /// Gets UTC time from local system time
        /// </summary>
        /// <param name="localTime">Local time to be converted</param>
        /// <returns>Converted Utc</returns>
        public static DateTime? ToUtc(DateTime? localTime)
        {
            DateTime? utcTime;
            try
            {
                // UTC-kind values are returned as they are and keep Kind Utc. Results converted
                // below come back as Unspecified.
                if (localTime.HasValue && localTime.Value.Kind.Equals(DateTimeKind.Utc))
                {
                    return localTime;
                }

                // MinValue is treated like null, so unset dates map to null instead of being
                // converted.
                if (DateTime.MinValue.Equals(localTime) || (localTime == null))
                {
                    return null;
                }
                else if (!string.IsNullOrEmpty(Convert.ToString(Csla.ApplicationContext.ClientContext["TimeZoneKeyName"])))
                {
                    // The zone id is read from the CSLA client context on each call. An unknown id
                    // throws TimeZoneNotFoundException, which is not an ArgumentException and goes
                    // to the general catch.
                    var windowsTimeZoneID = TimeZoneInfo.FindSystemTimeZoneById(Convert.ToString(Csla.ApplicationContext.ClientContext["TimeZoneKeyName"]));
                    // Example: 10:00 Unspecified in a UTC+2 zone becomes 08:00.
                    utcTime = TimeZoneInfo.ConvertTimeToUtc(localTime.Value, windowsTimeZoneID);
                }
                else
                {
                    // With no client zone, the server's local zone is used. This result returns
                    // directly with Kind Utc and skips the Unspecified step at the end.
                    return Convert.ToDateTime(localTime).ToUniversalTime();
                }
            }
            catch (ArgumentException ex)
            {
                // ConvertTimeToUtc rejects a Local-kind value when the zone is not the machine's
                // own. The retry relabels the value Unspecified, so the same clock time is read in
                // the client zone. If the retried value fails again it is no longer Local, so it
                // is rethrown instead of retried.
                if (localTime.Value.Kind.Equals(DateTimeKind.Local))
                {
                    utcTime = ToUtc(DateTime.SpecifyKind(localTime.Value, DateTimeKind.Unspecified));
                }
                else
                {
                    SyncLogger.Error(ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }

            //To avoid recurrance of error,UTC time is returned as unspecified timezone.
            return DateTime.SpecifyKind(utcTime.Value, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Gets UTC time from local system time based on MP timezone
        /// </summary>
        /// <param name="localTime">Local time to be converted</param>
        /// <param name="timeZoneKeyName">timezone key name provided by the Country Information of MP</param>
        /// <returns>Converted UTC</returns>
        public static DateTime? ToUtc(DateTime? localTime, string timeZoneKeyName)
        {
            DateTime? utcTime;
            try
            {
                if (localTime.HasValue && localTime.Value.Kind.Equals(DateTimeKind.Utc))
                {
                    return localTime;
                }

                if (DateTime.MinValue.Equals(localTime) || (localTime == null))
                {
                    return null;
                }
                else
                {
                    // Same rules as the single-argument overload, except the zone comes from the
                    // argument. A null key throws ArgumentNullException, which the
                    // ArgumentException catch handles.
                    var windowsTimeZoneID = TimeZoneInfo.FindSystemTimeZoneById(timeZoneKeyName);
                    utcTime = TimeZoneInfo.ConvertTimeToUtc(localTime.Value, windowsTimeZoneID);
                }

            }
            catch (ArgumentException ex)
            {
                // This retry runs at most once, because the retried value is Unspecified and a
                // second failure goes to the rethrow branch.
                if (localTime.Value.Kind.Equals(DateTimeKind.Local))
                {
                    utcTime = ToUtc(DateTime.SpecifyKind(localTime.Value, DateTimeKind.Unspecified), timeZoneKeyName);
                }
                else
                {
                    SyncLogger.Error(ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
            //To avoid recurrance of error,UTC time is returned as unspecified timezone.
            return DateTime.SpecifyKind(utcTime.Value, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Gets the local system time from UTC
        /// </summary>
        /// <param name="utcTime">UTC time to be converted</param>
        /// <returns>>Converted Local time</returns>
        public static DateTime? ToLocalTime(DateTime? utcTime)
        {
            DateTime? localTime;
            try
            {
                // MinValue and null both map to null.
                if (DateTime.MinValue.Equals(utcTime) || (utcTime == null))
                {
                    return null;
                }
                else if (!string.IsNullOrEmpty(Convert.ToString(Csla.ApplicationContext.ClientContext["TimeZoneKeyName"])))
                {
                    var windowsTimeZoneID =
                        TimeZoneInfo.FindSystemTimeZoneById(Convert.ToString(Csla.ApplicationContext.ClientContext["TimeZoneKeyName"]));
                    // ConvertTimeFromUtc treats Unspecified as UTC. Example: 08:00 in a UTC+2 zone
                    // gives 10:00.
                    localTime = TimeZoneInfo.ConvertTimeFromUtc(utcTime.Value, windowsTimeZoneID);
                }
                else
                {
                    // Without a client zone, ToLocalTime treats Unspecified as UTC and converts to
                    // the server's zone.
                    localTime = Convert.ToDateTime(utcTime).ToLocalTime();
                }
            }
            catch (ArgumentException ex)
            {
                // ConvertTimeFromUtc throws for Local-kind input. The retry relabels the value
                // Unspecified, so the same clock time is read as UTC.
                if (utcTime.Value.Kind.Equals(DateTimeKind.Local))
                {
                    localTime = ToLocalTime(DateTime.SpecifyKind(utcTime.Value, DateTimeKind.Unspecified));
                }
                else
                {
                    SyncLogger.Error(ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
            //To avoid recurrance of error,LOCAL time is returned as unspecified timezone.
            return DateTime.SpecifyKind(localTime.Value, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Gets the local system time from UTC based on MP timezone
        /// </summary>
        /// <param name="utcTime">UTC time to be converted</param>
        /// <param name="timeZoneKeyName">timezone key name provided by the Country Information of MP</param>
        /// <returns>>Converted Local time</returns>
        public static DateTime? ToLocalTime(DateTime? utcTime, string timeZoneKeyName)
        {
            DateTime? localTime;
            try
            {
                if (DateTime.MinValue.Equals(utcTime) || (utcTime == null))
                {
                    return null;
                }
                else
                {
                    var windowsTimeZoneID =
                        TimeZoneInfo.FindSystemTimeZoneById(timeZoneKeyName);
                    // The zone comes from the argument; otherwise the rules match the
                    // single-argument overload.
                    localTime = TimeZoneInfo.ConvertTimeFromUtc(utcTime.Value, windowsTimeZoneID);
                }
            }
            catch (ArgumentException ex)
            {
                if (utcTime.Value.Kind.Equals(DateTimeKind.Local))
                {
                    localTime = ToLocalTime(DateTime.SpecifyKind(utcTime.Value, DateTimeKind.Unspecified), timeZoneKeyName);
                }
                else
                {
                    SyncLogger.Error(ex);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
            //To avoid recurrance of error,LOCAL time is returned as unspecified timezone.
            return DateTime.SpecifyKind(localTime.Value, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Gets the Exception that is a Delete Conflict Exception Occurred
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <param name="objectName">NOte:Please send the name that you need in the error message</param>
        /// <returns>True or False,determines if this exception is due to Db being updated by some other user</returns>
        public static bool GetIsDeleteConcurrency(string errorMessage, string objectName)
        {
            try
            {
                // Matches by substring against the formatted resource texts, so the error text
                // must contain that exact wording. A null errorMessage throws; the error is logged
                // and rethrown.
                return errorMessage.Contains(string.Format(StringResource.DeleteConcurrencyError, objectName))
                    || errorMessage.Contains(string.Format(StringResource.ObjectAlreadyDeletedMessage, objectName));
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Gets the Exception that is an Update Conflict Exception Occurred
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <param name="objectName">NOte:Please send the name that you need in the error message</param>
        /// <returns>True or False,determines if this exception is due to Db being updated by some other user</returns>
        public static bool GetIsUpdateConcurrency(string errorMessage, string objectName)
        {
            try
            {
                // Substring match against the formatted resource texts; a null errorMessage throws
                // and is logged.
                return errorMessage.Contains(string.Format(StringResource.UpdateConcurrencyError, objectName))
                    || errorMessage.Contains(string.Format(StringResource.AlreadyDeletedWhileModifyingObjectError, objectName));
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }
       
        /// <summary>
        /// Gets list of basic authentication services
        /// </summary>
        /// <returns>List of string containing service endpoints that use basic authentication</returns>
        public static List<string> GetBasicAuthRoutes()
        {
            // Builds a new list on each call, so callers may change it. These entries have no
            // leading slash, unlike those in GetAnonymousAllowedRoutes.
            return new List<string>() {
                "v1/Reservations/Pickups",
                "v1/Reservations/Returns",
                "v1/Reservations/Returns/Meter"
            };
        }

        /// <summary>
        /// Gets list of anonymous user services
        /// </summary>
        /// <returns>List of string containing service endpoints for anonymous users</returns>
        public static List<KeyValuePair<string, string>> GetAnonymousAllowedRoutes()
        {
            // Each pair is a path and one HTTP method. A path allowed for several methods needs
            // one entry per method.
            return new List<KeyValuePair<string, string>>() {
                new KeyValuePair<string, string>("/help", "GET"),
                new KeyValuePair<string, string>("/swagger", "GET"),
                new KeyValuePair<string, string>("/v1/forgotPassword", "PUT"),
                new KeyValuePair<string, string>("/v1/forgotPassword", "POST"),
                new KeyValuePair<string, string>("/v1/users/customer/authenticate", "GET"),
                new KeyValuePair<string, string>("/v1/users/customer/authenticate", "POST"),
                new KeyValuePair<string, string>("/v1/GlobalSettings", "GET"),
                new KeyValuePair<string, string>("/v1/WebConfigApplicationSettings", "GET"),
                new KeyValuePair<string, string>("/v1/users/authenticate", "POST"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/AuthenticationMode", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/ADFSIssuerURL", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/CustomerSiteName", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/ADFSClientID", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/EnableAuthenticationProvider", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/AuthenticationProviderClientIdentifier", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/AuthenticationProviderAPIAudience", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/AuthenticationProviderApiIdentifier", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/AuthenticationProviderOrganizationID", "GET"),
                new KeyValuePair<string, string>("/v1/ApplicationSettings/FasterWeb/Settings/AuthenticationProviderConnectionName", "GET"),
                new KeyValuePair<string, string>("/v1/users/validate-user-mapping", "POST"),
                new KeyValuePair<string, string>("/v1/WebConfigApplicationSettings/LoggerLevel", "GET"),
                new KeyValuePair<string, string>("/v1/Reservations/Keybox/Event", "POST"),
                new KeyValuePair<string, string>("/v1/KeyBox/Asset/Number", "PUT")
            };
        }

        /// <summary>
        /// Gets Web app root for web api and portal
        /// </summary>
        /// <param name="webAppRootForWebApi">[Outvariable]Returns Web app root for web api</param>
        /// <param name="webAppRootForPortal">[Outvariable]Returns Web app root for portal</param>
        public static void GetWebAppRoot(bool isEmployee, out string webAppRootForWebApi, out string webAppRootForPortal)
        {
            string host = string.Empty;

            // Outside a web request the host stays empty, and both roots fall back to the bare
            // configured application names.
            if (HttpContext.Current?.Request != null)
            {
                host = HttpContext.Current.Request.Url.IsDefaultPort ? HttpContext.Current.Request.Url.Host : HttpContext.Current.Request.Url.Authority;
                host = string.Format("{0}://{1}", HttpContext.Current.Request.Url.Scheme, host);
            }

            webAppRootForWebApi = GetWebAppRootForWebApi(host);
            webAppRootForPortal = GetWebAppRootForPortal(isEmployee, host);
        }

        /// <summary>
        /// Gets Web app root for Web page as per caller user Profile
        /// </summary>
        /// <param name="isEmployee">Indicator check if user is employee or customer</param>
        /// <param name="host">Host url to append</param>
        /// <returns>Web app root url for web portal</returns>
        private static string GetWebAppRootForPortal(bool isEmployee, string host)
        {
            // A missing setting gives null. If a host is present, the result is then just the host
            // followed by "/".
            string webAppRootForPortal = isEmployee ? ConfigurationManager.AppSettings["OperationPortalApplicationName"] : ConfigurationManager.AppSettings["ReservationPortalApplicationName"];

            if (!string.IsNullOrWhiteSpace(host))
                webAppRootForPortal = host + "/" + webAppRootForPortal;

            return webAppRootForPortal;
        }

        /// <summary>
        /// Gets Web app root for web Api
        /// </summary>
        /// <param name="host">Host Name</param>
        /// <returns>Web app root for web api</returns>
        public static string GetWebAppRootForWebApi(string host)
        {
            // A missing setting gives null, or just the host followed by "/" when a host is
            // present.
            string webAppRootForWebApi = ConfigurationManager.AppSettings["WebApiApplicationName"];

            if (!string.IsNullOrWhiteSpace(host))
                webAppRootForWebApi = host + "/" + webAppRootForWebApi;

            return webAppRootForWebApi;
        }
    }
}

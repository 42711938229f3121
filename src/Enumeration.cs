/*
 * Groups shared enums inside one serializable class, along with an image file extension check.
 * ValidFileType compares an extension against the ImageFileType member names. AuthMode carries
 * DescriptionAttribute text that EnumHelper.GetEnumDescription returns in place of the member
 * name.
 */
using System;
using System.ComponentModel;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class Enumeration
    {
        /// <summary>
        /// NoPage is 0, so it is the value of an unset Page.
        /// </summary>
        public enum Page
        {
            NoPage = 0,
            ReasonListView = 1,
            RolesView = 2,
            RolesModify = 3,
            MyAccountInformation = 4,
            GlobalSettingsView = 5,
            AssetListView = 6,
            AssetDetailsView = 7,
            EmployeeUserView = 8,
            CustomerUserView = 9,
            EmployeeRoleListView = 10,
            CustomerRoleListView = 11,
            RentalClassListView = 12
        }

        public enum AuthMode
        {
            [Description("AdfsAuth")]
            AdfsAuthenticationMode = 0,

            [Description("FAuth")]
            FormAuthenticationMode = 1,

            [Description("BasicAuth")]
            BasicAuthenticationMode = 2,

            [Description("AuthenticationProvider")]
            AuthenticationProviderAuthenticationMode = 3
        }

        /// <summary>
        /// Each value is a separate bit (1, 2, 4 up to 0x200 = 512), so levels can be combined with
        /// | and tested with &amp;.
        /// </summary>
        public enum LoggingLevel
        {
            Warning = 0x1,
            Info = 0x2,
            Invalid = 0x4,
            Comment = 0x8,
            UserDefined = 0x10,
            Verbose = 0x20,
            Bug = 0x40,
            Internal = 0x80,
            RegressionTest = 0x100,
            Status = 0x200
        };

        public enum ChangeState
        {
            NoChange,
            ParamOneOnly,
            ParamTwoOnly,
            ParamBoth,
            Change
        }
        public enum Validation
        {
            OK, Error
        }
        public enum CheckResult
        {
            OK = 0,
            ObjectExists = 1,
            ObjectDoesNotExist = 2,
        }

        public enum MotorpoolSearch
        {
            All = 0x0,
            RentalPrice = 0x1
        }
        /// <summary>
        /// Values start at 1, so default(ReservationStatus), which is 0, is not a named status.
        /// </summary>
        public enum ReservationStatus
        {
            Requested = 1,
            Reserved = 2,
            Dispatched = 3,
            Returned = 4,
            Closed = 5,
            Canceled = 6
        }
        public enum ImageFileType
        {
            JPG = 1,
            PNG = 2
        }
        /// <summary>
        /// Expects the extension without its leading dot and upper-cases it before comparing with
        /// "JPG" and "PNG". So "png" and "Jpg" pass, while ".png", "jpeg", null or empty input
        /// return false.
        /// </summary>
        public static bool ValidFileType(string fileExtension)
        {
            if (fileExtension != null && !string.IsNullOrEmpty(fileExtension))
            {
                if (fileExtension.ToUpper() == ImageFileType.JPG.ToString() || fileExtension.ToUpper() == ImageFileType.PNG.ToString())
                {
                    return true;
                }
            }
            return false;
        }
        public enum AssetStatus
        {
            A = 1,
            B = 2,
            C = 3
        }
        public enum ApplicationTheme
        {
            DefaultTheme = 1,
            FasterWebTheme = 2,
           
        }
    }
}

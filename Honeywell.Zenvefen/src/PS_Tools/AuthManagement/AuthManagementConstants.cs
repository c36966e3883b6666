/*
 * Shared constants for authentication and licensing: token file names, authorization result codes,
 * tooltip and message fragments shown when a feature is unavailable, user type labels with a
 * matching numeric enum, and permission names.
 */
namespace PS_Tools.AuthManagement
{
    public static class AuthManagementConstants
    {
        public const string REFRESH_TOKEN_NAME = "refresh.token";
        public const string ACCESS_TOKEN_NAME = "cloudCallAccessToken.token";
        public const string OFFLINE_TOKEN_NAME = "offline.token";
        /// <summary>
        /// Authorization results are short codes, 1 for success and 99 for failure; any other value
        /// matches neither constant.
        /// </summary>
        public const short TOKEN_AUTHORIZATION_SUCCESS = 1;
        public const short TOKEN_AUTHORIZATION_FAILURE = 99;
        /// <summary>
        /// Fragments ending in "with " keep a trailing space so a following word, such as a license
        /// name, can be appended directly; LICENSE_MESSAGE_PART_II starts with "license." to finish
        /// that sentence.
        /// </summary>
        public const string NETWORK_DISABLED_TOOLTIP = "The Network connections are not available with ";
        public const string LICENSE_MESSAGE_PART_II = "license. \n  Please contact your admin to upgrade your license.";
        /// <summary>
        /// Embedded \n characters break these messages across lines.
        /// </summary>
        public const string LICENSE_MESSAGE_PART_II_TRIAL = "\n Please contact your admin. If you are assigned to \n Professional/ Expert/ Basic License you need to login.";
        public const string ONLINE_OPERATIONS_DISABLED_TOOLTIP = "The Online operations are not available with ";
        public const string REPORT_SERVICES_DISABLED_TOOLTIP = "The Reporting services are not available with ";
        public const string SERVICES_DISABLED_TOOLTIP = "These services are not available with ";
        public const string SERVICES_DISABLED_TOOLTIP_TRIAL = "These services are not available in Trial mode. Please login to access this feature.";
        public const string NETWORK_DIAGNOSTICS_DISABLED_TOOLTIP = "The Network Diagnostics are not available with ";
        public const string SERVICES_DISABLED_TOOLTIP_TRAINING = "You can’t access this feature as you have not\ncompleted the trainings. Please contact your Admin.\nIf trainings are completed, you have to re-login.";
        public const string PROGRAM_VALIDATION_DISABLED_TOOLTIP = "The Program Validation are not available with ";
        /// <summary>
        /// These labels mirror the TYPE_USERS members but are separate strings, so the two must be
        /// kept in step by hand.
        /// </summary>
        public const string USER_EXPERT = "Expert";
        public const string USER_PROFESSIONAL = "Professional";
        public const string USER_BASIC = "Basic";
        public const string USER_TRIAL_MODE = "Trial Mode";

        /// <summary>
        /// Numbers are set explicitly, so casting 3 to TYPE_USERS gives PROFESSIONAL; the numbering
        /// does not follow the Basic, Professional, Expert order.
        /// </summary>
        public enum TYPE_USERS
        {
            BASIC = 1,
            EXPERT = 2,
            PROFESSIONAL = 3,
            TRIAL_MODE = 4
        }
        /// <summary>
        /// Some values differ from their identifiers and contain spaces, such as "Program
        /// Validation", so comparisons must use the constant rather than its name.
        /// </summary>
        public static class PERMISSIONS_LIST
        {
            public const string Reports = "Reports";
            public const string Downloads = "Downloads";
            public const string Uploads = "Uploads";
            public const string Diagonistics = "Diagonistics";
            public const string ProgramValidation = "Program Validation";
            public const string LocalNetworkConnection = "Local Network Connection";
            public const string WebNetworkConnection = "Web Network Connection";
        }
    }
}

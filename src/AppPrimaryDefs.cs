using System;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// Holds the definitions that the licence dialog and the error reports share, as public static
    /// fields in the manner of AppDefs, so that the program can set the application values at
    /// start-up.
    /// </summary>
    public class AppPrimaryDefs
    {
        public AppPrimaryDefs()
        {
        }

        // -----------------------------------------------------
        // APPLICATION INFO
        // -----------------------------------------------------

        /// <summary>
        /// The program sets this at start-up. AcceptLicense and the element choose the licence
        /// checks, registry keys and resource assemblies by comparing it with their names.
        /// </summary>
        public static string APPLICATION_NAME = "To be Initialized At Program Start up";

        public static string APPLICATION_VERSION = "To be Initialized At Program Start up";

        public static string APPLICATION_CAPTION_TITLE_TEXT = "To be Initialized At Program Start up";

        /// <summary>
        /// The marker between the two halves of a licence key. Both halves are Base64, and none of
        /// these characters occurs in Base64, so the first occurrence always ends the first half.
        /// </summary>
        public static string ASSEMBLY_DESCRIPTION = "-#-";

        /// <summary>
        /// A bare file name, combined with LicenseFileFolder by AcceptLicense.
        /// </summary>
        public static string LICENSE_FILE = "license.file";

        /// <summary>
        /// A placeholder address that the program sets at start-up to its own purchase page.
        /// </summary>
        public static string PURCHASE_PAGE = "https://example.com/purchase";

        // -----------------------------------------------------
        // ERROR TYPES
        // -----------------------------------------------------

        public static int ERROR_TYPE_WARNING = 1;

        public static int ERROR_TYPE_INFO = 2;

        // -----------------------------------------------------
        // ERROR CONSTANTS
        // -----------------------------------------------------

        public static int ERROR_ENTER_LICENSE_LICENSE_NOT_VALID = 1001;

        public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS = "The license key you entered is not valid for this application. Please paste the whole key you received.";

        public static string ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT = "The license key is not valid!";

        public static int ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE = 1002;

        public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS = "There was an issue trying to check the license key!";

        public static string ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT = "Could not check the license key!";

        public static int ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY = 1003;

        public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS = "The license key was accepted and is now the license key of this application. Thank you for registering!";

        public static string ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT = "The license key is now the new license key!";

        public static int ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY = 1004;

        public static string ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS = "There was an issue trying to create the license registry key!";

        public static string ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT = "Could not create the license registry key!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY = 1005;

        public static string ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS = "There was an issue trying to write the license registry key!";

        public static string ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT = "Could not write the license registry key!";
    }
}

/*
 * Holds the application's shared constants as public static fields of one class. These are two
 * enums for progress-window escape handling and crop purposes, a settings-file name and key
 * separator, the key strings under which settings are stored, and a numbered catalogue of user
 * messages. Each message is a triple: an int code, a longer _DETAILS string and a shorter _TEXT
 * string, linked only by a shared name prefix. The fields are static but not const or readonly, so
 * they are set once, in textual order, before their first use. Any code can reassign them at run
 * time, and every reader then sees the new value.
 */
using System;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// Every field and enum here is static, so all values are reached through the type name, as in
    /// AppDefs.NEWLINE. An instance of AppDefs carries no state of its own.
    /// </summary>
    public class AppDefs
    {
        // Progres window behavior on escape
        public enum PROGRES_WINDOW_BEHAVIOR_ON_ESCAPE
        {
            /// <summary>
            /// NONE is the first member with no explicit value, so its underlying value is 0, and
            /// it is what an unassigned field of this enum type holds by default. The members after
            /// it count up by one, so GIF_WINDOW is 4.
            /// </summary>
            NONE,
            ESCAPE_IMAGE_FILTER_WINDOW,
            /// <summary>
            /// No member has an explicit number. Inserting or reordering members shifts the values
            /// of the ones after it, so anything that stores or compares the numeric value rather
            /// than the name would then see a different member.
            /// </summary>
            ESCAPE_ONLINE_IMAGE_BROWSER_WINDOW,
            ESCAPE_LOADING_XML_FILE,
            GIF_WINDOW
        };

        // What to do when a UC_Image is cropped
        public enum UC_IMAGE_CROP_PURPOSE
        {
            /// <summary>
            /// CROP_IMAGE is 0 and therefore the default of an unassigned field of this type.
            /// CROP_IMAGE_USING_ELLIPSE is 1 and LINK_IMAGES is 2.
            /// </summary>
            CROP_IMAGE,
            CROP_IMAGE_USING_ELLIPSE,
            /// <summary>
            /// LINK_IMAGES is one more value of the same enum as the two crop modes. A switch over
            /// this type with no default branch does nothing for it unless it is listed as its own
            /// case.
            /// </summary>
            LINK_IMAGES
        };

        /// <summary>
        /// The constructor is empty. Because every other member is static, creating an AppDefs
        /// gives an object with no behavior beyond what object itself provides.
        /// </summary>
        public AppDefs()
        {
        }

        // -----------------------------------------------------
        // APPLICATION INFO
        // -----------------------------------------------------

        public static string FOLDER_ADD_ONS = "\\NORTHWINDSOFT\\Application";

        /// <summary>
        /// NEWLINE copies Environment.NewLine when the type is initialised: "\r\n" on Windows and
        /// "\n" on Unix-like systems. It is declared above the message strings that concatenate it,
        /// and that placement matters because static initialisers run in textual order. Placed
        /// after them, it would still be null when they are built, and the concatenation would
        /// silently drop the line break.
        /// </summary>
        public static string NEWLINE = Environment.NewLine;

        /// <summary>
        /// The settings file name has no directory part. If it is passed as it stands to a file
        /// API, it resolves against the process's current directory, so the folder it ends up in
        /// depends on how callers combine it with a path.
        /// </summary>
        public static string FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";

        /// <summary>
        /// None of the key strings defined below contain '=', so splitting a line at the first '='
        /// never cuts a key in two. For example, "DRAW_CIRCLE_RADIUS=5" splits into the key
        /// "DRAW_CIRCLE_RADIUS" and the value "5". A value may itself contain '=' and is only kept
        /// whole if the split stops at the first occurrence.
        /// </summary>
        public static char FILES_APPLICATION_SETTINGS_FILE_SEPARATOR = '=';

        // -----------------------------------------------------
        // APPLICATION SETTINGS
        // -----------------------------------------------------

        public static string APPLICATION_NAME = "To be Initialized At Program Start up";

        /// <summary>
        /// APPLICATION_VERSION, like APPLICATION_NAME above it, starts as a placeholder sentence.
        /// Both are plain static fields, so startup code can assign the real text. Anything read
        /// before that assignment gets the placeholder sentence instead.
        /// </summary>
        public static string APPLICATION_VERSION = "To be Initialized At Program Start up";

        /// <summary>
        /// Unlike the name and version, this text is complete at type initialisation and has no
        /// placeholder to replace. It can still be reassigned, like every field here.
        /// </summary>
        public static string APPLICATION_POWERED_BY = "Powered by Northwind Soft";

        /// <summary>
        /// Each APPLICATION_SETTINGS_ field holds a key, not the setting's value. Renaming a field
        /// does not change what is stored. Editing the string changes the key itself, so an entry
        /// saved under the old text would no longer match this field.
        /// </summary>
        public static string APPLICATION_SETTINGS_DEFAULT_CANVAS_SIZE_WIDTH = "CANVAS_SIZE_WIDTH";

        /// <summary>
        /// Width and height are two separate keys, so a canvas size is two independent entries
        /// rather than one combined value. One can be present without the other.
        /// </summary>
        public static string APPLICATION_SETTINGS_DEFAULT_CANVAS_SIZE_HEIGHT = "CANVAS_SIZE_HEIGHT";

        /// <summary>
        /// The DEFAULT_ part appears only in the field name. The stored key is just the text after
        /// it, here "SOUND_ACTIVATED".
        /// </summary>
        public static string APPLICATION_SETTINGS_DEFAULT_SOUND_ACTIVATED = "SOUND_ACTIVATED";

        public static string APPLICATION_SETTINGS_DEFAULT_SHOW_ACTION_LABEL = "SHOW_ACTION_LABEL";

        /// <summary>
        /// Same pattern as the two keys above: the DEFAULT_ word is in the field name but not in
        /// the key text "SHOW_IMAGE_COORDINATES".
        /// </summary>
        public static string APPLICATION_SETTINGS_DEFAULT_SHOW_IMAGE_COORDINATES = "SHOW_IMAGE_COORDINATES";

        /// <summary>
        /// The three image-page keys differ only in their suffix: _1, _2 and _EXTRA. Each page
        /// therefore has its own independent entry.
        /// </summary>
        public static string APPLICATION_SETTINGS_LOAD_DEFAULT_IMAGES_PAGE_1 = "LOAD_DEFAULT_IMAGES_PAGE_1";

        public static string APPLICATION_SETTINGS_LOAD_DEFAULT_IMAGES_PAGE_2 = "LOAD_DEFAULT_IMAGES_PAGE_2";

        /// <summary>
        /// "_EXTRA" is a suffix like "_1" and "_2". Code that builds these keys by appending a page
        /// number would not produce it, so it has to be referenced through this field.
        /// </summary>
        public static string APPLICATION_SETTINGS_LOAD_DEFAULT_IMAGES_PAGE_EXTRA = "LOAD_DEFAULT_IMAGES_PAGE_EXTRA";

        /// <summary>
        /// Key text equals the field name without the APPLICATION_SETTINGS_ prefix, as for most
        /// keys in this block.
        /// </summary>
        public static string APPLICATION_SETTINGS_LOAD_IMAGES_IN_IMAGE_GROUPS_AUTOMATICALLY = "LOAD_IMAGES_IN_IMAGE_GROUPS_AUTOMATICALLY";

        /// <summary>
        /// The key names a setting for the online browser window. The setting's type and default
        /// value are not fixed in this class.
        /// </summary>
        public static string APPLICATION_SETTINGS_PROGRESS_BAR_IN_ONLINE_BROWSER = "PROGRESS_BAR_IN_ONLINE_BROWSER";

        /// <summary>
        /// Only the key lives here. The amount an image is rotated by is whatever value is stored
        /// under "ROTATE_IMAGE_BY", and this class supplies no default for it.
        /// </summary>
        public static string APPLICATION_SETTINGS_ROTATE_IMAGE_BY = "ROTATE_IMAGE_BY";

        /// <summary>
        /// Despite its wording, this string is a key naming one settings entry. It holds no message
        /// text of its own.
        /// </summary>
        public static string APPLICATION_SETTINGS_IMPORTANT_INFO_FOR_ONLINE_BROWSER_WINDOW = "IMPORTANT_INFO_FOR_ONLINE_BROWSER_WINDOW";

        /// <summary>
        /// DRAW_FASTER and DRAW_USING below are two separate keys. Each is read and written
        /// independently of the other.
        /// </summary>
        public static string APPLICATION_SETTINGS_DRAW_FASTER = "DRAW_FASTER";

        public static string APPLICATION_SETTINGS_DRAW_USING = "DRAW_USING";

        /// <summary>
        /// Circle radius and eraser radius are stored under different keys, so the two sizes can
        /// hold different values.
        /// </summary>
        public static string APPLICATION_SETTINGS_DRAW_CIRCLE_RADIUS = "DRAW_CIRCLE_RADIUS";

        /// <summary>
        /// The stored key is "ERASER_RADIUS", without the DRAW_ part that both the field name and
        /// the neighbouring "DRAW_CIRCLE_RADIUS" key carry. A search for "DRAW_ERASER" in stored
        /// settings finds nothing.
        /// </summary>
        public static string APPLICATION_SETTINGS_DRAW_ERASER_RADIUS = "ERASER_RADIUS";

        /// <summary>
        /// The drawing color is split into four keys, one per channel, with a dot before the
        /// channel letter: DRAW_COLOR.A, .R, .G and .B. A color with alpha 255, red 0, green 128
        /// and blue 0 becomes four entries with those four numbers.
        /// </summary>
        public static string APPLICATION_SETTINGS_DRAW_COLOR_A = "DRAW_COLOR.A";

        public static string APPLICATION_SETTINGS_DRAW_COLOR_R = "DRAW_COLOR.R";

        public static string APPLICATION_SETTINGS_DRAW_COLOR_G = "DRAW_COLOR.G";

        /// <summary>
        /// B is the last of the four drawing-color channel keys. Reading the color back needs all
        /// four entries, A, R, G and B.
        /// </summary>
        public static string APPLICATION_SETTINGS_DRAW_COLOR_B = "DRAW_COLOR.B";

        /// <summary>
        /// The key covers whether the first-use window is shown. How its value is written, for
        /// example as true or false, is not defined here.
        /// </summary>
        public static string APPLICATION_SETTINGS_SHOW_FIRST_USE_WINDOW = "SHOW_FIRST_USE_WINDOW";

        /// <summary>
        /// The key text matches the field name after the prefix.
        /// </summary>
        public static string APPLICATION_SETTINGS_ADD_CARDS_ON_PLACEHOLDERS = "ADD_CARDS_ON_PLACEHOLDERS";

        /// <summary>
        /// Four deck kinds (bordered, ornamental, simple and white) each use the same trio of keys:
        /// whether the deck is used, whether it allows duplicates, and its back-cover image as a
        /// string. A further deck kind would need three more keys on this pattern.
        /// </summary>
        public static string APPLICATION_SETTINGS_IS_BORDERED_DECK_USED = "IS_BORDERED_DECK_USED";

        public static string APPLICATION_SETTINGS_IS_BORDERED_DECK_ALLOWING_DUPLICATES = "IS_BORDERED_DECK_ALLOWING_DUPLICATES";

        /// <summary>
        /// The key ends in _AS_STRING, which describes the form of the stored value. Only the key
        /// itself is defined here.
        /// </summary>
        public static string APPLICATION_SETTINGS_BORDERED_DECK_BACK_COVER_IMAGE_AS_STRING = "BORDERED_DECK_BACK_COVER_IMAGE_AS_STRING";

        public static string APPLICATION_SETTINGS_IS_ORNAMENTAL_DECK_USED = "IS_ORNAMENTAL_DECK_USED";

        /// <summary>
        /// Same trio as the bordered deck: _USED, _ALLOWING_DUPLICATES and
        /// _BACK_COVER_IMAGE_AS_STRING, here for the ornamental deck.
        /// </summary>
        public static string APPLICATION_SETTINGS_IS_ORNAMENTAL_DECK_ALLOWING_DUPLICATES = "IS_ORNAMENTAL_DECK_ALLOWING_DUPLICATES";

        public static string APPLICATION_SETTINGS_ORNAMENTAL_DECK_BACK_COVER_IMAGE_AS_STRING = "ORNAMENTAL_DECK_BACK_COVER_IMAGE_AS_STRING";

        /// <summary>
        /// The key is for a path to the image used for placeholders. The path value itself is not
        /// held in this class.
        /// </summary>
        public static string APPLICATION_SETTINGS_STRING_PATH_FOR_IMAGE_TO_USE_FOR_PLACEHOLDER = "STRING_PATH_FOR_IMAGE_TO_USE_FOR_PLACEHOLDER";

        /// <summary>
        /// A single key covers both the face and the back option, so one stored value selects
        /// between the two.
        /// </summary>
        public static string APPLICATION_SETTINGS_ADD_CARDS_SHOWING_FACE_OR_BACK = "ADD_CARDS_SHOWING_FACE_OR_BACK";

        /// <summary>
        /// Key text matches the field name after the prefix.
        /// </summary>
        public static string APPLICATION_SETTINGS_ADD_TIMESTAMP_WHEN_RECORDING_MESSAGES = "ADD_TIMESTAMP_WHEN_RECORDING_MESSAGES";

        /// <summary>
        /// Card width and height on the canvas are separate keys, following the same split as the
        /// canvas size keys.
        /// </summary>
        public static string APPLICATION_SETTINGS_CARD_WIDTH_WHEN_ADDED_ON_CANVAS = "CARD_WIDTH_WHEN_ADDED_ON_CANVAS";

        public static string APPLICATION_SETTINGS_CARD_HEIGHT_WHEN_ADDED_ON_CANVAS = "CARD_HEIGHT_WHEN_ADDED_ON_CANVAS";

        /// <summary>
        /// Horizontal and vertical arrangement each have their own cards-per-row key. Changing one
        /// leaves the other untouched.
        /// </summary>
        public static string APPLICATION_SETTINGS_ARRANGE_HORIZONTALLY_CARDS_PER_ROW = "ARRANGE_HORIZONTALLY_CARDS_PER_ROW";

        public static string APPLICATION_SETTINGS_ARRANGE_VERTICALLY_CARDS_PER_ROW = "ARRANGE_VERTICALLY_CARDS_PER_ROW";

        /// <summary>
        /// One key selects between normal and random rotation for added cards.
        /// </summary>
        public static string APPLICATION_SETTINGS_CARDS_ARE_ADDED_NORMALLY_OR_RANDOMLY_ROTATED = "CARDS_ARE_ADDED_NORMALLY_OR_RANDOMLY_ROTATED";

        /// <summary>
        /// Key text matches the field name after the prefix.
        /// </summary>
        public static string APPLICATION_SETTINGS_SHOW_GREEN_ARROWS_ON_THE_CANVAS = "SHOW_GREEN_ARROWS_ON_THE_CANVAS";

        /// <summary>
        /// The main window background color is also four channel keys, but with an underscore
        /// before the channel letter rather than the dot used by DRAW_COLOR. Code that builds keys
        /// from a prefix and a channel letter cannot use one separator for both colors.
        /// </summary>
        public static string APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_A = "MAIN_WINDOW_BACKGROUND_COLOR_A";

        public static string APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_R = "MAIN_WINDOW_BACKGROUND_COLOR_R";

        public static string APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_G = "MAIN_WINDOW_BACKGROUND_COLOR_G";

        public static string APPLICATION_SETTINGS_MAIN_WINDOW_BACKGROUND_COLOR_B = "MAIN_WINDOW_BACKGROUND_COLOR_B";

        /// <summary>
        /// The simple deck repeats the deck trio: used, allowing duplicates, and back-cover image
        /// as a string.
        /// </summary>
        public static string APPLICATION_SETTINGS_IS_SIMPLE_DECK_USED = "IS_SIMPLE_DECK_USED";

        public static string APPLICATION_SETTINGS_IS_SIMPLE_DECK_ALLOWING_DUPLICATES = "IS_SIMPLE_DECK_ALLOWING_DUPLICATES";

        public static string APPLICATION_SETTINGS_SIMPLE_DECK_BACK_COVER_IMAGE_AS_STRING = "SIMPLE_DECK_BACK_COVER_IMAGE_AS_STRING";

        /// <summary>
        /// The white deck is the fourth deck with the same three-key pattern.
        /// </summary>
        public static string APPLICATION_SETTINGS_IS_WHITE_DECK_USED = "IS_WHITE_DECK_USED";

        public static string APPLICATION_SETTINGS_IS_WHITE_DECK_ALLOWING_DUPLICATES = "IS_WHITE_DECK_ALLOWING_DUPLICATES";

        public static string APPLICATION_SETTINGS_WHITE_DECK_BACK_COVER_IMAGE_AS_STRING = "WHITE_DECK_BACK_COVER_IMAGE_AS_STRING";

        /// <summary>
        /// The stored key is "CUSTOM_LIST_ABOVE", which is shorter than the field name and differs
        /// from it. The string, not the field name, identifies the entry.
        /// </summary>
        public static string APPLICATION_SETTINGS_CUSTOM_PREDEFINED_WORD_LISTS_SHOW_ABOVE_OR_BELOW = "CUSTOM_LIST_ABOVE";

        /// <summary>
        /// These two OVERLAYING_ strings are sentence-case phrases with spaces, unlike the
        /// upper-case keys above. Comparing with == is ordinal and case-sensitive, so "Open a new
        /// define windows tab" would not equal this value.
        /// </summary>
        public static string OVERLAYING_CLICKTHROUGH_WINDOWS_OPEN_A_NEW_DEFINE_WINDOWS_TAB = "Open a new Define Windows tab";

        /// <summary>
        /// Same form as the string above: a readable phrase that must match exactly, including its
        /// capitals and spaces.
        /// </summary>
        public static string OVERLAYING_CLICKTHROUGH_WINDOWS_OPEN_A_NEW_OUR_OTHER_APPS_TAB = "Open a new Our Other Apps tab";


        // -----------------------------------------------------
        // ERROR CONSTANTS
        // -----------------------------------------------------
        public static int ERROR_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION = 1;

        /// <summary>
        /// From here each message is an int code, a _DETAILS string and a _TEXT string tied
        /// together only by their shared name. Adding a message means writing all three with the
        /// same prefix. Here the _DETAILS names the Yes and No choices while the _TEXT asks the
        /// question, so this entry is a confirmation prompt and not a failure report.
        /// </summary>
        public static string ERROR_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS = "Press 'Yes' to quit the application. Press 'No' to continue running the application";

        public static string ERROR_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT = "Are you sure you want to quit the application?";

        /// <summary>
        /// Codes are not consecutive: 1, then 12, 17 and 18. The numbers in the gaps have no
        /// entries in this class.
        /// </summary>
        public static int ERROR_COULD_NOT_APPLY_ALL_AVAILABLE_FILTERS_TO_THE_IMAGE = 12;

        public static string ERROR_COULD_NOT_APPLY_ALL_AVAILABLE_FILTERS_TO_THE_IMAGE_DETAILS = "There was an issue trying to apply some of the image filters to the selected image!";

        public static string ERROR_COULD_NOT_APPLY_ALL_AVAILABLE_FILTERS_TO_THE_IMAGE_TEXT = "Could not apply all image filters to the selected image!";

        /// <summary>
        /// Codes 17 and 18 have identical _DETAILS text and differ only in _TEXT, so only the code
        /// number or the short text tells them apart.
        /// </summary>
        public static int ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS = 17;

        public static string ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_DETAILS = "There was an issue trying to add the selected image to the canvas.";

        public static string ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_TEXT = "Could not add selected image to canvas!";

        public static int ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS = 18;

        public static string ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_DETAILS = "There was an issue trying to add the selected image to the canvas.";

        public static string ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_TEXT = "There was an issue trying to add the image to the canvas!";

        /// <summary>
        /// The _DETAILS line offers low memory as the usual cause. The _TEXT line only reports the
        /// failure.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_GENERATE_IMAGE_OF_CANVAS = 19;

        public static string ERROR_GUI_COULD_NOT_GENERATE_IMAGE_OF_CANVAS_DETAILS = "There was an issue trying to generate the canvas image. Usually this is because there is not enough memory to generate it.";

        public static string ERROR_GUI_COULD_NOT_GENERATE_IMAGE_OF_CANVAS_TEXT = "There was an issue trying to generate the canvas image!";

        /// <summary>
        /// The figure 10 appears only in the field name and the two strings. No numeric limit is
        /// defined in this class, so changing the limit means editing the name and both texts by
        /// hand.
        /// </summary>
        public static int ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS = 21;

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS = "In order to add more than 10 images to the canvas please unlock the application! To unlock the application please provide a valid license key. To do this please click on the Register button and then on the Purchase License button.";

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT = "In order to add more than 10 images to the canvas please unlock the application by purchasing a license key!";

        /// <summary>
        /// The 200-pixel figure likewise lives only in the message text. The field name itself
        /// contains no number.
        /// </summary>
        public static int ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN = 22;

        public static string ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_DETAILS = "In order to allow a width/height size higher than 200 pixels, please unlock the application by purchasing a license key. After unlocking the application, the 200 pixels width/height size limit will be removed.";

        public static string ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_TEXT = "In order to allow an image width/height size higher than 200 pixels, please unlock the application by purchasing a license key.";

        /// <summary>
        /// The message mentions the full 360 degrees. No angle value is stored in this class.
        /// </summary>
        public static int ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE = 23;

        public static string ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS = "In order to allow further rotation, please unlock the application by purchasing a license key. After unlocking the application, the image can be rotated the full 360 degrees.";

        public static string ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_TEXT = "In order to allow further rotation, please unlock the application by purchasing a license key.";

        /// <summary>
        /// Codes 24 through 30 form a consecutive run covering font changes on the selected
        /// control: size, name, stretch, style, weight, foreground color and background color.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_FONT_SIZE_FOR_CURRENTLY_SELECTED_USER_CONTROL = 24;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_SIZE_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS = "Could not change font size for currently selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_SIZE_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT = "Could not change font size for currently selected image!";

        /// <summary>
        /// Code 25 is for the font name. Its _DETAILS and _TEXT strings are identical.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_FONT_NAME_FOR_CURRENTLY_SELECTED_USER_CONTROL = 25;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_NAME_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS = "Could not change font name for currently selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_NAME_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT = "Could not change font name for currently selected image!";

        public static int ERROR_GUI_COULD_NOT_CHANGE_FONT_STRETCH_FOR_CURRENTLY_SELECTED_USER_CONTROL = 26;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_STRETCH_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS = "Could not change font name for currently selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_STRETCH_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT = "Could not change font stretch for currently selected image!";

        /// <summary>
        /// Code 27 is for the font style and follows the same identical-strings pattern as the font
        /// codes around it.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_FONT_STYLE_FOR_CURRENTLY_SELECTED_USER_CONTROL = 27;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_STYLE_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS = "Could not change font style for currently selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_STYLE_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT = "Could not change font style for currently selected image!";

        public static int ERROR_GUI_COULD_NOT_CHANGE_FONT_WEIGHT_FOR_CURRENTLY_SELECTED_USER_CONTROL = 28;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_WEIGHT_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS = "Could not change font weight for currently selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_WEIGHT_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT = "Could not change font weight for currently selected image!";

        /// <summary>
        /// Codes 29 and 30 split font color into foreground and background, each with its own code.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_FONT_FOREGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL = 29;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_FOREGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS = "Could not change font foreground color for currently selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_FOREGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT = "Could not change font foreground color for currently selected image!";

        public static int ERROR_GUI_COULD_NOT_CHANGE_FONT_BACKGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL = 30;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_BACKGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_DETAILS = "Could not change font background color for currently selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FONT_BACKGROUND_COLOR_FOR_CURRENTLY_SELECTED_USER_CONTROL_TEXT = "Could not change font background color for currently selected image!";

        /// <summary>
        /// Codes 42, 43 and 44 cover saving all images: a failure, the trial limit on the number of
        /// saved images, and the success message.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TO_THE_SPECIFIED_FOLDER = 42;

        public static string ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TO_THE_SPECIFIED_FOLDER_DETAILS = "There was an issue trying to save all images to the specified folder!";

        public static string ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TO_THE_SPECIFIED_FOLDER_TEXT = "Could not save all images to the specified folder!";

        public static int ERROR_GUI_IN_TRIAL_MODE_YOU_CAN_SAVE_UP_TO_10_IMAGES = 43;

        public static string ERROR_GUI_IN_TRIAL_MODE_YOU_CAN_SAVE_UP_TO_10_IMAGES_DETAILS = "In order to save more than 10 retrieved images, please register the application by purchasing a license key! When the application is registered, you can save all retrieved images to the folder of your choice.";

        public static string ERROR_GUI_IN_TRIAL_MODE_YOU_CAN_SAVE_UP_TO_10_IMAGES_TEXT = "In order to save more than 10 retrieved images, please register by purchasing a license key!";

        /// <summary>
        /// This entry reports success even though its name starts with ERROR_. The prefix marks any
        /// numbered message in this catalogue, not only failures. Code 53 follows the same pattern
        /// for a single image.
        /// </summary>
        public static int ERROR_GUI_IMAGES_SAVED = 44;

        public static string ERROR_GUI_IMAGES_SAVED_DETAILS = "Images were saved to the specified folder!";

        public static string ERROR_GUI_IMAGES_SAVED_TEXT = "Images were saved to the specified folder!";

        /// <summary>
        /// Code 46 covers trying to save with nothing on the canvas. The _DETAILS line adds what
        /// the user must do first.
        /// </summary>
        public static int ERROR_GUI_THERE_ARE_NO_IMAGES_WHICH_YOU_CAN_SAVE = 46;

        public static string ERROR_GUI_THERE_ARE_NO_IMAGES_WHICH_YOU_CAN_SAVE_DETAILS = "There are no images added to the canvas! You need to add at least one image before you can save it to a folder.";

        public static string ERROR_GUI_THERE_ARE_NO_IMAGES_WHICH_YOU_CAN_SAVE_TEXT = "There are no images added to the canvas!";

        /// <summary>
        /// Code 50 covers a folder that could not be opened.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_OPEN_FOLDER = 50;

        public static string ERROR_GUI_COULD_NOT_OPEN_FOLDER_DETAILS = "There was an issue trying to open the folder!";

        public static string ERROR_GUI_COULD_NOT_OPEN_FOLDER_TEXT = "Could not open folder!";

        /// <summary>
        /// The single quotes around My Images sit inside a double-quoted C# literal, so they need
        /// no escaping.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER = 51;

        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_DETAILS = "There was an issue trying save the image to the 'My Images' folder!";

        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_MY_IMAGES_FOLDER_TEXT = "Could not save image to 'My Images' folder!";

        public static int ERROR_GUI_IMAGE_SAVED = 53;

        public static string ERROR_GUI_IMAGE_SAVED_DETAILS = "Image was saved to the specified folder!";

        public static string ERROR_GUI_IMAGE_SAVED_TEXT = "Image was saved to the specified folder!";

        /// <summary>
        /// Codes 55 and 56 separate creating a draggable image from a local file and from the
        /// Clipboard, so the two sources can be told apart by code.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CREATE_NEW_UC_DRAGGABLE_IMAGE_FROM_LOCAL_FILE = 55;

        public static string ERROR_GUI_COULD_NOT_CREATE_NEW_UC_DRAGGABLE_IMAGE_FROM_LOCAL_FILE_DETAILS = "There was an issue trying to create a new draggable image from the selected image file!";

        public static string ERROR_GUI_COULD_NOT_CREATE_NEW_UC_DRAGGABLE_IMAGE_FROM_LOCAL_FILE_TEXT = "Could not create new draggable image from the selected image file!";

        public static int ERROR_GUI_COULD_NOT_CREATE_NEW_UC_DRAGGABLE_IMAGE_FROM_CLIPBOARD_IMAGE = 56;

        public static string ERROR_GUI_COULD_NOT_CREATE_NEW_UC_DRAGGABLE_IMAGE_FROM_CLIPBOARD_IMAGE_DETAILS = "There was an issue trying to create a new draggable image based on Clipboard contents!";

        public static string ERROR_GUI_COULD_NOT_CREATE_NEW_UC_DRAGGABLE_IMAGE_FROM_CLIPBOARD_IMAGE_TEXT = "Could not create new draggable image based on Clipboard contents!";

        /// <summary>
        /// The _DETAILS and _TEXT strings are identical here, so showing both repeats the same
        /// sentence.
        /// </summary>
        public static int ERROR_GUI_THERE_IS_NO_IMAGE_IN_THE_CLIPBOARD = 57;

        public static string ERROR_GUI_THERE_IS_NO_IMAGE_IN_THE_CLIPBOARD_DETAILS = "There is no image in the Clipboard!";

        public static string ERROR_GUI_THERE_IS_NO_IMAGE_IN_THE_CLIPBOARD_TEXT = "There is no image in the Clipboard!";

        /// <summary>
        /// Code 58 is the reverse direction of 56: writing an image to the Clipboard rather than
        /// creating one from it.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD = 58;

        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_DETAILS = "There was an issue trying to save the image to Clipboard!";

        public static string ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_TEXT = "Could not save image to Clipboard!";

        /// <summary>
        /// Code 59 covers deleting the selected image.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE = 59;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_DETAILS = "There was an trying to delete the selected image!";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_TEXT = "There was an issue trying to delete the selected image!";

        /// <summary>
        /// Code 60 covers making the image background transparent.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR = 60;

        public static string ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_DETAILS = "There was an issue trying to set the background image to be transparent!";

        public static string ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_TEXT = "Could not set background image to be transparent!";

        /// <summary>
        /// Codes 69, 70 and 71 are three separate codes for horizontal, vertical and combined
        /// rotation rather than one code with a parameter.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY = 69;

        public static string ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_DETAILS = "There was an issue trying to rotate image horizontally!";

        public static string ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_TEXT = "Could not rotate image horizontally!";

        public static int ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY = 70;

        public static string ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_DETAILS = "There was an issue trying to rotate image vertically!";

        public static string ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_TEXT = "Could not rotate image vertically!";

        public static int ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY = 71;

        public static string ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_DETAILS = "There was an issue trying to rotate image horizontally and vertically!";

        public static string ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_TEXT = "Could not rotate image horizontally and vertically!";

        /// <summary>
        /// Code 73 uses identical _DETAILS and _TEXT about a license issued for a lower version.
        /// </summary>
        public static int ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION = 73;

        public static string ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_DETAILS = "The license you have is for a lower version!";

        public static string ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_TEXT = "The license you have is for a lower version!";

        /// <summary>
        /// Code 83 concerns cropping the image for a Gif frame.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_GET_CROPPED_IMAGE_FOR_GIF_FRAME = 83;

        public static string ERROR_GUI_COULD_NOT_GET_CROPPED_IMAGE_FOR_GIF_FRAME_DETAILS = "There was an issue trying to crop the image for the Gif frame.";

        public static string ERROR_GUI_COULD_NOT_GET_CROPPED_IMAGE_FOR_GIF_FRAME_TEXT = "Could not get cropped image for Gif frame.";

        /// <summary>
        /// Code 116 uses identical text for a blocked license.
        /// </summary>
        public static int ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT = 116;

        public static string ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS = "The license is blocked. Please contact support!";

        public static string ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_TEXT = "The license is blocked. Please contact support!";

        /// <summary>
        /// Codes 135 and 136 are consecutive. 135 covers duplicating images by removing color
        /// channels, and 136 covers applying a selected filter.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS = 135;

        public static string ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_DETAILS = "Could not duplicate and filter images by removing color channels!";

        public static string ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_TEXT = "Could not duplicate and filter images by removing color channels!";

        public static int ERROR_GUI_COULD_NOT_FILTER_IMAGE = 136;

        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS = "There was an issue trying to apply the selected filter!";

        public static string ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT = "There was an issue trying to apply the selected filter!";

        /// <summary>
        /// Code 144 covers changing the scale of the selected image.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE = 144;

        public static string ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_DETAILS = "There was a issue trying to change the scale for the selected image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_TEXT = "Could not change scale for selected image";

        /// <summary>
        /// Code 146 covers resizing the draggable control to its contained image's actual size.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_SET_UC_DRAGGABLE_WIDTH_AND_HEIGHT_BASED_ON_CONTAINED_IMAGE = 146;

        public static string ERROR_GUI_COULD_NOT_SET_UC_DRAGGABLE_WIDTH_AND_HEIGHT_BASED_ON_CONTAINED_IMAGE_DETAILS = "There was a issue trying to set the width and height of the selected image to the actual values!";

        public static string ERROR_GUI_COULD_NOT_SET_UC_DRAGGABLE_WIDTH_AND_HEIGHT_BASED_ON_CONTAINED_IMAGE_TEXT = "Could not set width and height of selected image to actual values!";

        /// <summary>
        /// Code 148 covers reading the size of a bitmap.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_GET_SIZE_OF_BITMAP = 148;

        public static string ERROR_GUI_COULD_NOT_GET_SIZE_OF_BITMAP_DETAILS = "There was a issue trying to get the size of the image!";

        public static string ERROR_GUI_COULD_NOT_GET_SIZE_OF_BITMAP_TEXT = "Could not get size of image!";

        /// <summary>
        /// Code 153 is the initialisation failure. Its _TEXT tells the user to check the details,
        /// and its _DETAILS holds the general sentence.
        /// </summary>
        public static int ERROR_GUI_INITIALIZATION_ERROR = 153;

        public static string ERROR_GUI_INITIALIZATION_ERROR_DETAILS = "There was an issue trying to initialize the application.";

        public static string ERROR_GUI_INITIALIZATION_ERROR_TEXT = "There was an issue trying to initialize the application. Please check the details!";

        /// <summary>
        /// Code 154 covers creating a text file. Code 159, for appending to one, is declared right
        /// after it.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE = 154;

        public static string ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE_DETAILS = "There was an issue trying to create the text file!";

        public static string ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE_TEXT = "Could not create text file!";

        /// <summary>
        /// Code 159 is declared before 155 to 158, so codes are not in ascending order by position.
        /// To choose an unused code, check every value rather than the last one declared. Code 306
        /// is likewise declared before 302.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_APPEND_TO_TEXT_FILE = 159;

        public static string ERROR_GUI_COULD_NOT_APPEND_TO_TEXT_FILE_DETAILS = "There was an issue trying to append content to the text file!";

        public static string ERROR_GUI_COULD_NOT_APPEND_TO_TEXT_FILE_TEXT = "Could not append content to text file!";

        /// <summary>
        /// Code 155 covers reading a text file.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_READ_TEXT_FILE = 155;

        public static string ERROR_GUI_COULD_NOT_READ_TEXT_FILE_DETAILS = "There was an issue trying to read the text file!";

        public static string ERROR_GUI_COULD_NOT_READ_TEXT_FILE_TEXT = "Could not read text file!";

        /// <summary>
        /// Code 156 covers downloading a file from the web.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_DOWNLOAD_FILE_FROM_WEB = 156;

        public static string ERROR_GUI_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_DETAILS = "There was an issue trying to download the file from web!";

        public static string ERROR_GUI_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_TEXT = "Could not download the file from web!";

        /// <summary>
        /// Code 157 covers reading properties from a file.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_READ_PROPERTIES_FROM_FILE = 157;

        public static string ERROR_GUI_COULD_NOT_READ_PROPERTIES_FROM_FILE_DETAILS = "There was an issue trying to read the properties from file!";

        public static string ERROR_GUI_COULD_NOT_READ_PROPERTIES_FROM_FILE_TEXT = "Could not read properties from file!";

        /// <summary>
        /// Both strings end with "key: " and nothing after it, leaving room for a key name to be
        /// appended. Appending "F5" gives "Could not execute command for key: F5".
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_FOR_KEY = 158;

        public static string ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_FOR_KEY_DETAILS = "There was an issue trying to execute command for key: ";

        public static string ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_FOR_KEY_TEXT = "Could not execute command for key: ";

        /// <summary>
        /// Codes 165 and 166 both refer the reader to developer details. 165 covers applying a
        /// color to a selected section, and 166 covers applying an image.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_APPLY_COLOR_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE = 165;

        public static string ERROR_GUI_COULD_NOT_APPLY_COLOR_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_DETAILS = "Could not apply color to specific section because of an issue. Check the developer details for more information!";

        public static string ERROR_GUI_COULD_NOT_APPLY_COLOR_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_TEXT = "Could not apply color to specific section because of an issue. Check the developer details for more information!";

        public static int ERROR_GUI_COULD_NOT_APPLY_IMAGE_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE = 166;

        public static string ERROR_GUI_COULD_NOT_APPLY_IMAGE_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_DETAILS = "Could not apply the image to specific section because of an issue. Check the developer details for more information!";

        public static string ERROR_GUI_COULD_NOT_APPLY_IMAGE_TO_SPECIFIC_SECTION_OF_IMAGE_BECAUSE_TEXT = "Could not apply image to specific section because of an issue. Check the developer details for more information!";

        /// <summary>
        /// Codes 167 and 168 share the rule that at least three selection points or an ellipse must
        /// exist on the last clicked image. They differ only in whether an image or a color is
        /// being applied.
        /// </summary>
        public static int ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_IMAGE = 167;

        public static string ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_IMAGE_DETAILS = "There must be at least three selection points or an ellipse present on the last clicked image on the canvas before trying to apply the image!";

        public static string ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_IMAGE_TEXT = "There must be at least three selection points or an ellipse present on the last clicked image on the canvas before trying to apply the image!";

        public static int ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_COLOR = 168;

        public static string ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_COLOR_DETAILS = "There must be at least three selection points or an ellipse present on the last clicked image on the canvas before trying to apply the color!";

        public static string ERROR_GUI_THERE_MUST_BE_AT_LEAST_THREE_POINTS_FOR_IMAGE_SELECTION_BEFORE_APPLYING_THE_COLOR_TEXT = "There must be at least three selection points or an ellipse present on the last clicked image on the canvas before trying to apply the color!";

        /// <summary>
        /// Code 171 covers inverting the transparent pixels of the selected image.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE = 171;

        public static string ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE_DETAILS = "There was an issue trying to invert the transparent pixels for the selected image!";

        public static string ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE_TEXT = "Could not invert the transparent pixels for the selected image!";

        /// <summary>
        /// Code 173 covers getting the 'exact image' from a control.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL = 173;

        public static string ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_DETAILS = "There was an issue trying to get the 'exact image' from the selected control!";

        public static string ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_TEXT = "Could not get the 'exact image' from the selected control!";

        /// <summary>
        /// The _TEXT ends with a space after the colon and the _DETAILS does not. An appended
        /// command name is therefore separated by a space only in the _TEXT form.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_EXECUTE_COMMAND = 190;

        public static string ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_DETAILS = "Could not execute commmand:";

        public static string ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_TEXT = "Could not execute commmand: ";

        /// <summary>
        /// Codes 209 and 211 both block a manual card action, deleting or duplicating, while a game
        /// is started.
        /// </summary>
        public static int ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON = 209;

        public static string ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_DETAILS = "Cannot delete card manually while a game is started!";

        public static string ERROR_GUI_CANNOT_DELETE_CARD_MANUALLY_WHILE_GAMING_MODE_IS_ON_TEXT = "Cannot delete card manually while a game is started!";

        public static int ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON = 211;

        public static string ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_DETAILS = "Cannot duplicate the card manually while a game is started!";

        public static string ERROR_GUI_CANNOT_DUPLICATE_CARD_WHILE_GAMING_MODE_IS_ON_TEXT = "Cannot duplicate the card manually while a game is started!";

        /// <summary>
        /// Code 234 covers opening a web page.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_OPEN_WEB_LOCATION = 234;

        public static string ERROR_GUI_COULD_NOT_OPEN_WEB_LOCATION_DETAILS = "Could not open specified web page!";

        public static string ERROR_GUI_COULD_NOT_OPEN_WEB_LOCATION_TEXT = "Could not open specified web page!";

        /// <summary>
        /// Code 237 reports a problem during the solitaire game and points to developer details.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_EASY_SOLITAIRE = 237;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_EASY_SOLITAIRE_DETAILS = "There was an issue while playing 'Easy Solitaire'! Check the developer details for more information!";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_PLAYING_EASY_SOLITAIRE_TEXT = "There was an issue while playing 'Easy Solitaire'!";

        /// <summary>
        /// Code 241 covers opening a selected file.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_OPEN_FILE = 241;

        public static string ERROR_GUI_COULD_NOT_OPEN_FILE_DETAILS = "There was an issue trying to open the selected file!";

        public static string ERROR_GUI_COULD_NOT_OPEN_FILE_TEXT = "Could not open the selected file!";

        /// <summary>
        /// Code 242 covers opening the registration window.
        /// </summary>
        public static int ERROR_COULD_NOT_OPEN_REGISTRATION_WINDOW = 242;

        public static string ERROR_COULD_NOT_OPEN_REGISTRATION_WINDOW_DETAILS = "Could not open registration window!";

        public static string ERROR_COULD_NOT_OPEN_REGISTRATION_WINDOW_TEXT = "Could not open registration window! See the details!";

        /// <summary>
        /// Codes 243, 244 and 245 are yes/no confirmations that differ only in the shape word:
        /// ellipse, circle or rectangle. Each one warns that existing points will be removed.
        /// </summary>
        public static int ERROR_GUI_ADDING_AN_ELLIPSE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS = 243;

        public static string ERROR_GUI_ADDING_AN_ELLIPSE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS_DETAILS = "Adding an ellipse will remove all points from the canvas! Continue with adding the ellipse?";

        public static string ERROR_GUI_ADDING_AN_ELLIPSE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS_TEXT = "Adding an ellipse will remove all points from the canvas! Continue with adding the ellipse?";

        public static int ERROR_GUI_ADDING_A_CIRCLE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS = 244;

        public static string ERROR_GUI_ADDING_A_CIRCLE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS_DETAILS = "Adding a circle will remove all points from the canvas! Continue with adding the circle?";

        public static string ERROR_GUI_ADDING_A_CIRCLE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS_TEXT = "Adding a circle will remove all points from the canvas! Continue with adding the circle?";

        public static int ERROR_GUI_ADDING_A_RECTANGLE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS = 245;

        public static string ERROR_GUI_ADDING_A_RECTANGLE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS_DETAILS = "Adding a rectangle will remove all points from the canvas! Continue with adding the rectangle?";

        public static string ERROR_GUI_ADDING_A_RECTANGLE_WIL_REMOVE_ALL_POINTS_FROM_THE_CANVAS_TEXT = "Adding a rectangle will remove all points from the canvas! Continue with adding the rectangle?";

        /// <summary>
        /// This _DETAILS ends in "Here are the details: " with a trailing space, so appended text
        /// reads as a continuation. Many later _DETAILS strings end the same way.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_SELECTED_SHAPE = 246;

        public static string ERROR_GUI_COULD_NOT_ADD_SELECTED_SHAPE_DETAILS = "Could not add the selected shape to the canvas! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_ADD_SELECTED_SHAPE_TEXT = "Could not add the selected shape!";

        /// <summary>
        /// Code 247 covers deleting all points on the canvas.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_DELETE_POINTS = 247;

        public static string ERROR_GUI_COULD_NOT_DELETE_POINTS_DETAILS = "There was an issue trying to delete all the points on the canvas!";

        public static string ERROR_GUI_COULD_NOT_DELETE_POINTS_TEXT = "There was an issue trying to delete all the points on the canvas!";

        /// <summary>
        /// Code 248 is a general-purpose message with identical, non-specific text.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_COMPLETE_SELECTED_FUNCTIONALITY = 248;

        public static string ERROR_GUI_COULD_NOT_COMPLETE_SELECTED_FUNCTIONALITY_DETAILS = "Could not complete the selected functionality!";

        public static string ERROR_GUI_COULD_NOT_COMPLETE_SELECTED_FUNCTIONALITY_TEXT = "Could not complete the selected functionality!";

        /// <summary>
        /// Code 249 covers handling pressed keys.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_HANDLE_THE_PRESSED_KEYS = 249;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_HANDLE_THE_PRESSED_KEYS_DETAILS = "There was an issue trying to handle the pressed key(s)!";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_HANDLE_THE_PRESSED_KEYS_TEXT = "There was an issue trying to handle the pressed key(s)!";

        /// <summary>
        /// Code 250 is an upgrade notice. Its _DETAILS lists the features, and its _TEXT asks the
        /// user to consider the upgrade.
        /// </summary>
        public static int ERROR_GUI_PLEASE_CONSIDER_PURCHASING_THE_PRO_VERSION_TO_WORK_WITH_ANY_IMAGE_FILE = 250;

        public static string ERROR_GUI_PLEASE_CONSIDER_PURCHASING_THE_PRO_VERSION_TO_WORK_WITH_ANY_IMAGE_FILE_DETAILS = "The Professional version has more features and allows working with images you drop on the canvas as well as images you can paste from the Clipboard.";

        public static string ERROR_GUI_PLEASE_CONSIDER_PURCHASING_THE_PRO_VERSION_TO_WORK_WITH_ANY_IMAGE_FILE_TEXT = "Please consider purchasing the Professional version, to be able to work with external images and the Clipboard!";

        public static int ERROR_GUI_COULD_NOT_NEW_POINT = 251;

        public static string ERROR_GUI_COULD_NOT_NEW_POINT_DETAILS = "Could not add the new image to the canvas!";

        public static string ERROR_GUI_COULD_NOT_NEW_POINT_TEXT = "Could not add the new image to the canvas!";

        /// <summary>
        /// Code 252 covers adding a control to the form.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_NEW_CONTROL_TO_THE_FORM = 252;

        public static string ERROR_GUI_COULD_NOT_ADD_NEW_CONTROL_TO_THE_FORM_DETAILS = "Could not add the new control to the form!";

        public static string ERROR_GUI_COULD_NOT_ADD_NEW_CONTROL_TO_THE_FORM_TEXT = "Could not add the new control to the form!";

        /// <summary>
        /// Code 253 covers the window background color.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_BACKGROUND_COLOR_FOR_FORM = 253;

        public static string ERROR_GUI_COULD_NOT_CHANGE_BACKGROUND_COLOR_FOR_FORM_DETAILS = "Could not change background color for the window!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_BACKGROUND_COLOR_FOR_FORM_TEXT = "Could not change background color for the window!";

        /// <summary>
        /// Code 254 covers replacing the image of a draggable control.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_THE_IMAGE_OF_THIS_DRAGGABLE_CONTROL = 254;

        public static string ERROR_GUI_COULD_NOT_CHANGE_THE_IMAGE_OF_THIS_DRAGGABLE_CONTROL_DETAILS = "Could not change the image of this draggable control!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_THE_IMAGE_OF_THIS_DRAGGABLE_CONTROL_TEXT = "Could not change the image of this draggable control!";

        /// <summary>
        /// Code 255 is informational. Its strings are built by concatenation with NEWLINE when the
        /// type is initialised, which a const field could not do. On Windows they end in "is:\r\n",
        /// so a window name appended afterwards starts on a new line.
        /// </summary>
        public static int ERROR_GUI_THIS_WINDOW_NAME_IS = 255;

        public static string ERROR_GUI_THIS_WINDOW_NAME_IS_DETAILS = "The name of this window is:" + AppDefs.NEWLINE;

        public static string ERROR_GUI_THIS_WINDOW_NAME_IS_TEXT = "The name of this window is:" + AppDefs.NEWLINE;

        /// <summary>
        /// Code 256 covers the fill color of a shape.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_FILL_COLOR_FOR_SHAPE = 256;

        public static string ERROR_GUI_COULD_NOT_CHANGE_FILL_COLOR_FOR_SHAPE_DETAILS = "Could not change background color for the shape!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_FILL_COLOR_FOR_SHAPE_TEXT = "Could not change background color for the shape!";

        /// <summary>
        /// Code 257 requires an active Define Windows tab before a new window is launched.
        /// </summary>
        public static int ERROR_GUI_IN_ORDER_TO_LAUNCH_A_NEW_WINDOW_THE_DEFINE_WINDOWS_TAB_MUST_BE_ACTIVE = 257;

        public static string ERROR_GUI_IN_ORDER_TO_LAUNCH_A_NEW_WINDOW_THE_DEFINE_WINDOWS_TAB_MUST_BE_ACTIVE_DETAILS = "The new window will be launched based on the content of the 'Define Windows' tab!";

        public static string ERROR_GUI_IN_ORDER_TO_LAUNCH_A_NEW_WINDOW_THE_DEFINE_WINDOWS_TAB_MUST_BE_ACTIVE_TEXT = "In order to launch a new window, please make sure a 'Define Windows' tab is active!";

        /// <summary>
        /// Code 258 covers the border background color.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_BORDER_BACKGROUND_COLOR_FOR_SHAPE = 258;

        public static string ERROR_GUI_COULD_NOT_CHANGE_BORDER_BACKGROUND_COLOR_FOR_SHAPE_DETAILS = "Could not change border background color!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_BORDER_BACKGROUND_COLOR_FOR_SHAPE_TEXT = "Could not change border background color!";

        /// <summary>
        /// Code 259 requires an active Define Windows tab for creating a shape.
        /// </summary>
        public static int ERROR_GUI_IN_ORDER_TO_GET_THE_CURRENT_SHAPE_YOU_HAVE_HAVE_A_DEFINE_WINDOWS_TAB_ACTIVE = 259;

        public static string ERROR_GUI_IN_ORDER_TO_GET_THE_CURRENT_SHAPE_YOU_HAVE_HAVE_A_DEFINE_WINDOWS_TAB_ACTIVE_DETAILS = "In order to create a new shape and to add it to the canvas, one of the the 'Define Windows' tabs should be active!";

        public static string ERROR_GUI_IN_ORDER_TO_GET_THE_CURRENT_SHAPE_YOU_HAVE_HAVE_A_DEFINE_WINDOWS_TAB_ACTIVE_TEXT = "In order to create a new shape and to add it to the canvas, one of the the 'Define Windows' tabs should be active!";

        /// <summary>
        /// Code 260 requires at least two points on the canvas before a shape can be defined.
        /// </summary>
        public static int ERROR_GUI_PLEASE_ADD_AT_LEAST_TWO_POINTS_DEFINING_A_SHAPE_ON_THE_CANVAS = 260;

        public static string ERROR_GUI_PLEASE_ADD_AT_LEAST_TWO_POINTS_DEFINING_A_SHAPE_ON_THE_CANVAS_DETAILS = "In order to create a new shape and to add it to the canvas, there must be at least two points on the canvas!";

        public static string ERROR_GUI_PLEASE_ADD_AT_LEAST_TWO_POINTS_DEFINING_A_SHAPE_ON_THE_CANVAS_TEXT = "Please add at least two points defining a shape on the canvas!";

        /// <summary>
        /// Code 261 is a confirmation rather than a failure. It asks the user to confirm
        /// click-through when opacity and background alpha make the window nearly opaque.
        /// </summary>
        public static int ERROR_GUI_THE_WINDOW_OPACITY_AND_THE_WINDOW_BACKGROUND_ARE_EITHER_OPAQUE_OR_ALMOST_OPAQUE_ARE_YOU_SURE_YOU_WANT_CLICKTHROUGH = 261;

        public static string ERROR_GUI_THE_WINDOW_OPACITY_AND_THE_WINDOW_BACKGROUND_ARE_EITHER_OPAQUE_OR_ALMOST_OPAQUE_ARE_YOU_SURE_YOU_WANT_CLICKTHROUGH_DETAILS = "The window opacity and the alpha channel of the window background color are set to a level which makes this window either opaque or almost opaque. Are you sure you want to set this window to being clickthroughable?";

        public static string ERROR_GUI_THE_WINDOW_OPACITY_AND_THE_WINDOW_BACKGROUND_ARE_EITHER_OPAQUE_OR_ALMOST_OPAQUE_ARE_YOU_SURE_YOU_WANT_CLICKTHROUGH_TEXT = "Are you sure? The window opacity and the alpha channel of the window background color are set to a level which makes this window either opaque or almost opaque.";

        /// <summary>
        /// Codes 262 and 263 cover selecting from, and closing, the active windows list.
        /// </summary>
        public static int ERROR_GUI_PLEASE_SELECT_AN_EXISTING_WINDOW_FROM_THE_LIST = 262;

        public static string ERROR_GUI_PLEASE_SELECT_AN_EXISTING_WINDOW_FROM_THE_LIST_DETAILS = "Please select an existing window from the list of active windows!";

        public static string ERROR_GUI_PLEASE_SELECT_AN_EXISTING_WINDOW_FROM_THE_LIST_TEXT = "Please select an existing window from the list of active windows!";

        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_SELECTED_WINDOWS = 263;

        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_SELECTED_WINDOWS_DETAILS = "Are you sure you want to close the selected windows?";

        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_SELECTED_WINDOWS_TEXT = "Are you sure you want to close the selected windows?";

        /// <summary>
        /// Code 264 covers changing the background image.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_CHANGE_THE_BACKGROUND_IMAGE_CONTROL = 264;

        public static string ERROR_GUI_COULD_NOT_CHANGE_THE_BACKGROUND_IMAGE_CONTROL_DETAILS = "Could not change the background image!";

        public static string ERROR_GUI_COULD_NOT_CHANGE_THE_BACKGROUND_IMAGE_CONTROL_TEXT = "Could not change the background image!";

        /// <summary>
        /// Code 265 again requires an active Define Windows tab, here before a button is used.
        /// </summary>
        public static int ERROR_GUI_PLEASE_MAKE_SURE_A_DEFINE_WINDOWS_TAB_IS_ACTIVE_BEFORE_YOU_PRESS_THIS_BUTTON = 265;

        public static string ERROR_GUI_PLEASE_MAKE_SURE_A_DEFINE_WINDOWS_TAB_IS_ACTIVE_BEFORE_YOU_PRESS_THIS_BUTTON_DETAILS = "Please make sure that a Define Windows tab is active before you press this button!";

        public static string ERROR_GUI_PLEASE_MAKE_SURE_A_DEFINE_WINDOWS_TAB_IS_ACTIVE_BEFORE_YOU_PRESS_THIS_BUTTON_TEXT = "Please make sure that a Define Windows tab is active before you press this button!";

        /// <summary>
        /// The message text states a limit of two active windows. That number appears only in the
        /// strings.
        /// </summary>
        public static int ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_BE_ABLE_TO_HAVE_MORE_THAN_ONE_ACTIVE_WINDOWS = 266;

        public static string ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_BE_ABLE_TO_HAVE_MORE_THAN_ONE_ACTIVE_WINDOWS_DETAILS = "The unregistered version allows having only two active windows at a time!";

        public static string ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_BE_ABLE_TO_HAVE_MORE_THAN_ONE_ACTIVE_WINDOWS_TEXT = "Please register the application to be able to have more than two active windows!";

        /// <summary>
        /// The figure of 4 points appears in the name and both texts, but no numeric limit is
        /// defined in this class.
        /// </summary>
        public static int ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_4_POINTS_TO_THE_CANVAS = 267;

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_4_POINTS_TO_THE_CANVAS_DETAILS = "The unregistered version allows having up to 4 points on the canvas at a time!";

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_4_POINTS_TO_THE_CANVAS_TEXT = "In order to add more than 4 points to the canvas please unlock the application by purchasing a license key!";

        /// <summary>
        /// Code 268 gates adding a background image on registration.
        /// </summary>
        public static int ERROR_GUI_CANNOT_PLEASE_REGISTER_TO_BE_ABLE_TO_LOAD_A_BACKGROUND_IMAGE = 268;

        public static string ERROR_GUI_CANNOT_PLEASE_REGISTER_TO_BE_ABLE_TO_LOAD_A_BACKGROUND_IMAGE_DETAILS = "The unregistered version does not allow adding a background image to this window.";

        public static string ERROR_GUI_CANNOT_PLEASE_REGISTER_TO_BE_ABLE_TO_LOAD_A_BACKGROUND_IMAGE_TEXT = "In order to add a background image to this window, please register!";

        /// <summary>
        /// This _DETAILS ends with "! " and a trailing space, so appended text follows after a
        /// space.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_ADD_THE_NEW_TAB = 269;

        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_ADD_THE_NEW_TAB_DETAILS = "There was an error trying to add the new tab! ";

        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_ADD_THE_NEW_TAB_TEXT = "There was an error trying to add the new tab!";

        /// <summary>
        /// Codes 270 and 271 cover launching a new window and removing a window from the active
        /// list.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_LAUNCH_A_NEW_WINDOW = 270;

        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_LAUNCH_A_NEW_WINDOW_DETAILS = "There was an error trying to launch the new window! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_LAUNCH_A_NEW_WINDOW_TEXT = "There was an error trying to launch a new window!";

        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_REMOVE_A_WINDOW_FROM_THE_ACTIVE_WINDOWS_LIST = 271;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_REMOVE_A_WINDOW_FROM_THE_ACTIVE_WINDOWS_LIST_DETAILS = "There was an issue trying to remove a window from the Active Windows list! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_REMOVE_A_WINDOW_FROM_THE_ACTIVE_WINDOWS_LIST_TEXT = "There was an issue trying to remove a window from the Active Windows list!";

        /// <summary>
        /// Code 272 covers creating a shape.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_GET_A_NEW_SHAPE = 272;

        public static string ERROR_GUI_COULD_NOT_GET_A_NEW_SHAPE_DETAILS = "There was an issue trying to create a shape! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_GET_A_NEW_SHAPE_TEXT = "There was an issue trying to create a shape!";

        /// <summary>
        /// Codes 274 and 275 cover deleting lines and redrawing them.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_DELETE_THE_LINES_IN_THE_CANVAS = 274;

        public static string ERROR_GUI_COULD_NOT_DELETE_THE_LINES_IN_THE_CANVAS_DETAILS = "There was an issue trying to delete the lines in the canvas! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_DELETE_THE_LINES_IN_THE_CANVAS_TEXT = "Could not delete the lines in the canvas!";

        public static int ERROR_GUI_COULD_NOT_REDRAW_LINES = 275;

        public static string ERROR_GUI_COULD_NOT_REDRAW_LINES_DETAILS = "There was an issue trying to redraw the lines! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_REDRAW_LINES_TEXT = "There was an issue trying to redraw the lines!";

        /// <summary>
        /// Code 276 gates the click-through feature on registration.
        /// </summary>
        public static int ERROR_GUI_PLEASE_REGISTER_TO_BE_ABLE_TO_USE_THE_CLICKTHROUGH_FUNCTIONALITY = 276;

        public static string ERROR_GUI_PLEASE_REGISTER_TO_BE_ABLE_TO_USE_THE_CLICKTHROUGH_FUNCTIONALITY_DETAILS = "Please register to be able to use the clickthrough functionality!";

        public static string ERROR_GUI_PLEASE_REGISTER_TO_BE_ABLE_TO_USE_THE_CLICKTHROUGH_FUNCTIONALITY_TEXT = "Please register to be able to use the clickthrough functionality!";

        /// <summary>
        /// Code 277 states a limit of 5 images, while code 21 above states 10. They are separate
        /// codes with different texts, so which limit is shown depends on which code a caller uses.
        /// </summary>
        public static int ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_5_IMAGES_TO_THE_CANVAS = 277;

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_5_IMAGES_TO_THE_CANVAS_DETAILS = "In order to add more than 5 images to the canvas please unlock the application! To unlock the application please provide a valid license key. To do this please click on the Register button and then on the Purchase License button.";

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_5_IMAGES_TO_THE_CANVAS_TEXT = "In order to add more than 5 images to the canvas please unlock the application by purchasing a license key!";

        /// <summary>
        /// Code 278 states a limit of 2 shapes in its text.
        /// </summary>
        public static int ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_2_SHAPES_TO_THE_CANVAS = 278;

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_2_SHAPES_TO_THE_CANVAS_DETAILS = "Please register to be able to add more than 2 shapes to the canvas!";

        public static string ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_2_SHAPES_TO_THE_CANVAS_TEXT = "Please register to be able to add more than 2 shapes to the canvas!";

        /// <summary>
        /// Code 279 gates opening a new Define Windows tab on registration.
        /// </summary>
        public static int ERROR_GUI_IN_ORDER_TO_OPEN_A_NEW_DEFINE_WINDOWS_TAB_PLEASE_REGISTER_THE_APPLICATION = 279;

        public static string ERROR_GUI_IN_ORDER_TO_OPEN_A_NEW_DEFINE_WINDOWS_TAB_PLEASE_REGISTER_THE_APPLICATION_DETAILS = "In order to open a new Define Windows tab, please register the application!";

        public static string ERROR_GUI_IN_ORDER_TO_OPEN_A_NEW_DEFINE_WINDOWS_TAB_PLEASE_REGISTER_THE_APPLICATION_TEXT = "In order to open a new Define Windows tab, please register the application!";

        /// <summary>
        /// The 200-pixel distance appears only in the _TEXT. The _DETAILS asks for shorter
        /// distances without stating a number.
        /// </summary>
        public static int ERROR_GUI_IN_THE_TRIAL_VERSION_THE_MAXIMUM_DISTANCE_BETWEEN_TWO_POINTS_WHEN_DEFINING_A_SHAPE_CAN_BE_UP_TO = 280;

        public static string ERROR_GUI_IN_THE_TRIAL_VERSION_THE_MAXIMUM_DISTANCE_BETWEEN_TWO_POINTS_WHEN_DEFINING_A_SHAPE_CAN_BE_UP_TO_DETAILS = "Please reduce the distance between the points (hands) you added on the canvas or please register the application to be able to have no limitation for the distances between the points!";

        public static string ERROR_GUI_IN_THE_TRIAL_VERSION_THE_MAXIMUM_DISTANCE_BETWEEN_TWO_POINTS_WHEN_DEFINING_A_SHAPE_CAN_BE_UP_TO_TEXT = "In the trial version the max distance between 2 points defining a shape can be up to 200 pixels! Please either reduce the distances between points or register the app!";

        /// <summary>
        /// Code 281 covers making the window cover the entire screen.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_SET_THE_WINDOW_TO_COVER_THE_ENTIRE_SCREEN = 281;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_SET_THE_WINDOW_TO_COVER_THE_ENTIRE_SCREEN_DETAILS = "There was an issue trying to set the window to cover the entire screen! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_SET_THE_WINDOW_TO_COVER_THE_ENTIRE_SCREEN_TEXT = "There was an issue trying to set the window to cover the entire screen!";

        /// <summary>
        /// Code 282 covers copying a point position to the Clipboard.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_COPY_POINT_POSITION_TO_CLIPBOARD = 282;

        public static string ERROR_GUI_COULD_NOT_COPY_POINT_POSITION_TO_CLIPBOARD_DETAILS = "Could not copy point position into the Clipboard! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_COPY_POINT_POSITION_TO_CLIPBOARD_TEXT = "Could not copy point position into the Clipboard!";

        /// <summary>
        /// Codes 283 and 285 are opposites: making the window click-through and making it clickable
        /// again. Code 284, between them, covers taskbar visibility.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_CLICKTHROUGHABLE = 283;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_CLICKTHROUGHABLE_DETAILS = "There was an issue trying to make the window clickthroughable! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_CLICKTHROUGHABLE_TEXT = "There was an issue trying to make the window clickthroughable!";

        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_SHOW_HIDE_IN_TASKBAR = 284;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_SHOW_HIDE_IN_TASKBAR_DETAILS = "There was an issue trying to make the set the window's state (whether to show or not) in the taskbar! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_SHOW_HIDE_IN_TASKBAR_TEXT = "There was an issue trying to make the set the window's state (whether to show or not) in the taskbar!";

        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_CLICKABLE = 285;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_CLICKABLE_DETAILS = "There was an issue trying to make the window clickable! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_MAKE_THE_WINDOW_CLICKABLE_TEXT = "There was an issue trying to make the window clickable!";

        /// <summary>
        /// Code 286 covers bringing selected windows into view.
        /// </summary>
        public static int ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_BRING_SELECTED_WINDOWS_INTO_VIEW = 286;

        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_BRING_SELECTED_WINDOWS_INTO_VIEW_DETAILS = "There was an issue trying to bring the selected windows into view! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ERROR_TRYING_TO_BRING_SELECTED_WINDOWS_INTO_VIEW_TEXT = "There was an issue trying to bring the selected windows into view!";

        /// <summary>
        /// Code 287 covers making the window background visible again.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_MAKE_BACKGROUND_VISIBLE_AGAIN = 287;

        public static string ERROR_GUI_COULD_NOT_MAKE_BACKGROUND_VISIBLE_AGAIN_DETAILS = "Could not make the background of this window visible again! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_MAKE_BACKGROUND_VISIBLE_AGAIN_TEXT = "Could not make the background of this window visible again!";

        /// <summary>
        /// Codes 288 to 292 cover placing alphabet images on the current path: preparing them,
        /// unreadable images, placing them, maximum size, and adding the letters to a new tab.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_PREPARE_IMAGES_FROM_THE_CURRENTLY_SELECTED_ALPHABET_TO_BE_PUT_ON_THE_CURRENT_PATH = 288;

        public static string ERROR_GUI_COULD_NOT_PREPARE_IMAGES_FROM_THE_CURRENTLY_SELECTED_ALPHABET_TO_BE_PUT_ON_THE_CURRENT_PATH_DETAILS = "Could not prepare the images from the currently selected alphabet! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_PREPARE_IMAGES_FROM_THE_CURRENTLY_SELECTED_ALPHABET_TO_BE_PUT_ON_THE_CURRENT_PATH_TEXT = "Could not prepare the images from the currently selected alphabet!";

        /// <summary>
        /// Unlike its neighbours, this _DETAILS is a complete sentence with no "Here are the
        /// details: " ending. It reports images that were skipped.
        /// </summary>
        public static int ERROR_GUI_THERE_ARE_IMAGES_WHICH_COULD_NOT_BE_READ_THOSE_IMAGES_WERE_NOT_ADDED_TO_BE_USED_ON_THE_PATH = 289;

        public static string ERROR_GUI_THERE_ARE_IMAGES_WHICH_COULD_NOT_BE_READ_THOSE_IMAGES_WERE_NOT_ADDED_TO_BE_USED_ON_THE_PATH_DETAILS = "Some of the images could not be read. Those images were not added to the path.";

        public static string ERROR_GUI_THERE_ARE_IMAGES_WHICH_COULD_NOT_BE_READ_THOSE_IMAGES_WERE_NOT_ADDED_TO_BE_USED_ON_THE_PATH_TEXT = "Some of the images could not be read. Those images were not added to the path.";

        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_PUT_THE_IMAGES_FROM_THE_CANVAS_ON_THE_CURRENT_PATH = 290;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_PUT_THE_IMAGES_FROM_THE_CANVAS_ON_THE_CURRENT_PATH_DETAILS = "There was an issue trying to put the images on the canvas on the current path! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_PUT_THE_IMAGES_FROM_THE_CANVAS_ON_THE_CURRENT_PATH_TEXT = "There was an issue trying to put the images on the canvas on the current path!";

        public static int ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_SET_THE_MAXIMUM_SIZE_OF_AN_IMAGE = 291;

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_SET_THE_MAXIMUM_SIZE_OF_AN_IMAGE_DETAILS = "There was an issue trying to set the maximum size of the images while they are on the current path! Here are the details: ";

        public static string ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_SET_THE_MAXIMUM_SIZE_OF_AN_IMAGE_TEXT = "There was an issue trying to set the maximum size of the images while they are on the current path!";

        public static int ERROR_GUI_COULD_NOT_ADD_THE_LETTERS_OF_THE_SELECTED_ALPHABET_IN_A_NEW_TAB = 292;

        public static string ERROR_GUI_COULD_NOT_ADD_THE_LETTERS_OF_THE_SELECTED_ALPHABET_IN_A_NEW_TAB_DETAILS = "There was an issue trying to add the letters of the current alphabet in a new tab! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_ADD_THE_LETTERS_OF_THE_SELECTED_ALPHABET_IN_A_NEW_TAB_TEXT = "There was an issue trying to add the letters of the current alphabet in a new tab!";

        /// <summary>
        /// The message names a specific executable file. Renaming that executable means editing
        /// both strings.
        /// </summary>
        public static int ERROR_GUI_PLEASE_START_APP_FROM_THE_CORRECT_EXECUTABLE_SOURCE_APPLICATION_1 = 293;

        public static string ERROR_GUI_PLEASE_START_APP_FROM_THE_CORRECT_EXECUTABLE_SOURCE_APPLICATION_1_DETAILS = "Please start the application from the SourceApplication1.exe executable file as that is the correct executable file to use to start the application!";

        public static string ERROR_GUI_PLEASE_START_APP_FROM_THE_CORRECT_EXECUTABLE_SOURCE_APPLICATION_1_TEXT = "Please start the application from the SourceApplication1.exe executable file!";

        /// <summary>
        /// Codes 294 and 299 differ in number: 294 is for one custom alphabet and 299 for loading
        /// all of them.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_LOAD_CUSTOM_ALPHABET = 294;

        public static string ERROR_GUI_COULD_NOT_LOAD_CUSTOM_ALPHABET_DETAILS = "Could not load the custom alphabet! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_LOAD_CUSTOM_ALPHABET_TEXT = "Could not load the custom alphabet!";

        /// <summary>
        /// Both strings end with "alphabet: ", so the alphabet's name is appended after them. The
        /// definition file they name is described as one character per line, listing only
        /// characters that have an image.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_FIND_READMETXT_ALPHABET_DEFINITION_FILE = 295;

        public static string ERROR_GUI_COULD_NOT_FIND_READMETXT_ALPHABET_DEFINITION_FILE_DETAILS = "Could not find listofcharacters.txt custom alphabet definition file! The application needs that file to know which characters are present in the alphabet. Please create such a file in the custom's alphabet folder and list the characters (one per line) present in that alphabet. Only list those characters which have an associated image in that folder. This happens for custom alphabet: ";

        public static string ERROR_GUI_COULD_NOT_FIND_READMETXT_ALPHABET_DEFINITION_FILE_TEXT = "Could not find listofcharacters.txt custom alphabet definition file. The file tells the app the characters present in this alphabet. Custom alphabet: ";

        /// <summary>
        /// Code 296 enforces the one-character-per-line format of that definition file.
        /// </summary>
        public static int ERROR_GUI_README_TXT_ALPHABET_DEFINITION_FILE_SHOULD_CONTAIN_ONE_CHARACTER_PER_LINE = 296;

        public static string ERROR_GUI_README_TXT_ALPHABET_DEFINITION_FILE_SHOULD_CONTAIN_ONE_CHARACTER_PER_LINE_DETAILS = "There should be only one character per line in the listofcharacters.txt file of the custom alphabet folder! Here are the details: ";

        public static string ERROR_GUI_README_TXT_ALPHABET_DEFINITION_FILE_SHOULD_CONTAIN_ONE_CHARACTER_PER_LINE_TEXT = "There should be only one character per line in the listofcharacters.txt file of the custom alphabet folder!";

        /// <summary>
        /// Both strings end with ": ", leaving room for the character whose image could not be
        /// read.
        /// </summary>
        public static int ERROR_GUI_THE_IMAGE_ASSOCIATED_TO_THE_FOLLOWING_CHARACTER_OF_THE_CUSTOM_ALPHABET_COULD_NOT_BE_READ = 297;

        public static string ERROR_GUI_THE_IMAGE_ASSOCIATED_TO_THE_FOLLOWING_CHARACTER_OF_THE_CUSTOM_ALPHABET_COULD_NOT_BE_READ_DETAILS = "The image associated to the following character of the custom alphabet could not be read: ";

        public static string ERROR_GUI_THE_IMAGE_ASSOCIATED_TO_THE_FOLLOWING_CHARACTER_OF_THE_CUSTOM_ALPHABET_COULD_NOT_BE_READ_TEXT = "The image associated to the following character of the custom alphabet could not be read: ";

        /// <summary>
        /// Code 298 covers opening a file the user specified.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_OPEN_THE_FILE_YOU_SPECIFIED = 298;

        public static string ERROR_GUI_COULD_NOT_OPEN_THE_FILE_YOU_SPECIFIED_DETAILS = "There was an issue trying to open the file you specified! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_OPEN_THE_FILE_YOU_SPECIFIED_TEXT = "Could not open the file you specified!";

        public static int ERROR_GUI_COULD_NOT_LOAD_CUSTOM_ALPHABETS = 299;

        public static string ERROR_GUI_COULD_NOT_LOAD_CUSTOM_ALPHABETS_DETAILS = "Could not load the custom alphabets! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_LOAD_CUSTOM_ALPHABETS_TEXT = "Could not load the custom alphabets!";

        /// <summary>
        /// Code 300 covers a custom alphabet that cannot be found. The _DETAILS adds how to define
        /// a new alphabet by copying a folder.
        /// </summary>
        public static int ERROR_GUI_THE_SELECTED_ALPHABET_ON_THE_LEFT_SIDE_COULD_NOT_BE_FOUND = 300;

        public static string ERROR_GUI_THE_SELECTED_ALPHABET_ON_THE_LEFT_SIDE_COULD_NOT_BE_FOUND_DETAILS = "The selected custom alphabet could not be found! This usually happens when the alphabet is not correctly defined! To define a new custom alphabet please make a copy of the CustomAlphabet1 folder and edit the associations.txt file and change the images.";

        public static string ERROR_GUI_THE_SELECTED_ALPHABET_ON_THE_LEFT_SIDE_COULD_NOT_BE_FOUND_TEXT = "The selected custom alphabet could not be found! This usually happens when the custom alphabet is not correctly defined!";

        /// <summary>
        /// The _TEXT states that this associations file is not mandatory. This entry therefore
        /// reports a missing optional file, unlike code 295, which reports the required definition
        /// file.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_FIND_ASSOCIATIONSTXT_ALPHABET_DEFINITION_FILE = 301;

        public static string ERROR_GUI_COULD_NOT_FIND_ASSOCIATIONSTXT_ALPHABET_DEFINITION_FILE_DETAILS = "Could not find associations.txt custom alphabet associations file! The application needs that file to know the associations between characters and images present in the alphabet's folder. This happens for custom alphabet: ";

        public static string ERROR_GUI_COULD_NOT_FIND_ASSOCIATIONSTXT_ALPHABET_DEFINITION_FILE_TEXT = "Could not find associations.txt custom alphabet associations file. This file is not mandatory! This happens for custom alphabet: ";

        /// <summary>
        /// Code 306 is declared before 302 to 305, so its position does not reflect its order.
        /// </summary>
        public static int ERROR_GUI_CUSTOMALPHABET1_ALPHABET_DOES_NOT_EXIST = 306;

        public static string ERROR_GUI_CUSTOMALPHABET1_ALPHABET_DOES_NOT_EXIST_DETAILS = "The default custom alphabet called CustomAlphabet1 does not exist!";

        public static string ERROR_GUI_CUSTOMALPHABET1_ALPHABET_DOES_NOT_EXIST_TEXT = "The default custom alphabet called CustomAlphabet1 does not exist!";

        /// <summary>
        /// Code 302 is a general registration gate with identical _DETAILS and _TEXT.
        /// </summary>
        public static int ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_HAVE_ACCESS_TO_THIS_FUNCTIONALITY = 302;

        public static string ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_HAVE_ACCESS_TO_THIS_FUNCTIONALITY_DETAILS = "Please register the application to have access to this functionality!";

        public static string ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_HAVE_ACCESS_TO_THIS_FUNCTIONALITY_TEXT = "Please register the application to have access to this functionality!";

        /// <summary>
        /// Code 303 is a confirmation asked before the DPIX and DPIY values are set to different
        /// numbers.
        /// </summary>
        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SET_THE_TWO_DPI_VARIABLES_TO_DIFFERENT_VALUES = 303;

        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SET_THE_TWO_DPI_VARIABLES_TO_DIFFERENT_VALUES_DETAILS = "Are you sure you want to set the DPIX and DPIY variables to different values?";

        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_SET_THE_TWO_DPI_VARIABLES_TO_DIFFERENT_VALUES_TEXT = "Are you sure you want to set the DPIX and DPIY variables to different values?";

        /// <summary>
        /// Code 304 covers having no final images and tells the user how to create one.
        /// </summary>
        public static int ERROR_GUI_THERE_ARE_NO_FINAL_IMAGES = 304;

        public static string ERROR_GUI_THERE_ARE_NO_FINAL_IMAGES_DETAILS = "There are no final images, please either add one to the working area or create one using the Get Image button at the top!";

        public static string ERROR_GUI_THERE_ARE_NO_FINAL_IMAGES_TEXT = "There are no final images, please either add one to the working area or create one using the Get Image button at the top!";

        /// <summary>
        /// Code 305 is the last entry declared. The highest code in the catalogue is 306, so 307 is
        /// the first number above every code in use.
        /// </summary>
        public static int ERROR_GUI_COULD_NOT_ADD_ALPHABET_LETTERS_TO_THE_EDIT_BOX = 305;

        public static string ERROR_GUI_COULD_NOT_ADD_ALPHABET_LETTERS_TO_THE_EDIT_BOX_DETAILS = "Could not add alphabet letters to the edit box! Here are the details: ";

        public static string ERROR_GUI_COULD_NOT_ADD_ALPHABET_LETTERS_TO_THE_EDIT_BOX_TEXT = "Could not add alphabet letters to the edit box!";


    }
}

using System;
using System.Windows;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// One error, warning or piece of information for the user. It keeps no WPF-typed field, so
    /// classes that keep an AppError can be loaded where WPF is missing; only HandleError needs
    /// WPF.
    /// </summary>
    public class AppError
    {
        /// <summary>
        /// The type of an error made without a type: neither ERROR_TYPE_WARNING nor ERROR_TYPE_INFO.
        /// </summary>
        private static int ERROR_TYPE_ERROR = 0;

        private int errorNumber;
        private int errorType;
        private string details;
        private string developerDetails;
        private string text;

        /// <summary>
        /// An empty error, number 0, with empty texts.
        /// </summary>
        public AppError()
            : this(0, ERROR_TYPE_ERROR, string.Empty, string.Empty, string.Empty)
        {
        }

        public AppError(int number, string details, string developerDetails, string text)
            : this(number, ERROR_TYPE_ERROR, details, developerDetails, text)
        {
        }

        /// <summary>
        /// type is AppPrimaryDefs.ERROR_TYPE_WARNING or AppPrimaryDefs.ERROR_TYPE_INFO.
        /// </summary>
        public AppError(int number, int type, string details, string developerDetails, string text)
        {
            this.errorNumber = number;
            this.errorType = type;
            this.details = details;
            this.developerDetails = developerDetails;
            this.text = text;
        }

        public int ErrorNumber
        {
            get { return this.errorNumber; }
        }

        /// <summary>
        /// With showMessage true, a message box shows the text, then the details, then the
        /// developer details where they differ from the details; its caption and icon follow the
        /// type. With logError true, the error is also written to the error log.
        /// </summary>
        public void HandleError(bool showMessage, bool logError)
        {
            if (logError)
            {
                AppCurrentContext.GetInstance().LogError(new Exception(this.errorNumber + " " + this.text + " " + this.developerDetails));
            }

            if (showMessage)
            {
                string message = this.text + AppDefs.NEWLINE + AppDefs.NEWLINE + this.details;
                if ((this.developerDetails != null) && (this.developerDetails.Equals(this.details) == false))
                {
                    message += AppDefs.NEWLINE + AppDefs.NEWLINE + this.developerDetails;
                }

                string caption = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT + " - Error";
                MessageBoxImage icon = MessageBoxImage.Error;
                if (this.errorType == AppPrimaryDefs.ERROR_TYPE_WARNING)
                {
                    caption = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT + " - Warning";
                    icon = MessageBoxImage.Warning;
                }
                else if (this.errorType == AppPrimaryDefs.ERROR_TYPE_INFO)
                {
                    caption = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT + " - Information";
                    icon = MessageBoxImage.Information;
                }

                MessageBox.Show(message, caption, MessageBoxButton.OK, icon);
            }
        }
    }
}

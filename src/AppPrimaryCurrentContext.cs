using System;
using System.IO;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// The one instance that keeps the licence state of the running program. The licence values
    /// start empty, which the element and the licence dialog read as not licensed.
    /// </summary>
    public class AppPrimaryCurrentContext
    {
        private static AppPrimaryCurrentContext instance = null;

        private string primaryA;
        private string primaryBNumber;
        private string primaryBType;
        private string licenseFileFolder;

        /// <summary>
        /// The licence file folder is the user's application-data folder followed by
        /// AppDefs.FOLDER_ADD_ONS, and it is created here.
        /// </summary>
        private AppPrimaryCurrentContext()
        {
            this.primaryA = string.Empty;
            this.primaryBNumber = string.Empty;
            this.primaryBType = string.Empty;
            this.licenseFileFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + AppDefs.FOLDER_ADD_ONS;
            Directory.CreateDirectory(this.licenseFileFolder);
        }

        public static AppPrimaryCurrentContext GetInstance()
        {
            if (instance == null)
            {
                instance = new AppPrimaryCurrentContext();
            }

            return instance;
        }

        /// <summary>
        /// The accepted second half of the licence key; empty while the program is not licensed.
        /// </summary>
        public string PrimaryA
        {
            get { return this.primaryA; }
            set { this.primaryA = value; }
        }

        /// <summary>
        /// The licence number read from the first half of the key.
        /// </summary>
        public string PrimaryBNumber
        {
            get { return this.primaryBNumber; }
            set { this.primaryBNumber = value; }
        }

        /// <summary>
        /// The licence type, such as "Professional" or "Standard", set by a passed first-half check.
        /// </summary>
        public string PrimaryBType
        {
            get { return this.primaryBType; }
            set { this.primaryBType = value; }
        }

        public string LicenseFileFolder
        {
            get { return this.licenseFileFolder; }
        }
    }
}

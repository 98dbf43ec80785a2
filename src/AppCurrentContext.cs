using System;
using System.Collections.Generic;
using System.IO;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// The one instance that keeps what all elements of the running program share: the active
    /// licence key, the two z-order queues, the last element clicked and the display settings.
    /// </summary>
    public class AppCurrentContext
    {
        private static AppCurrentContext instance = null;

        private string activeLicenseKey;
        private List<ucDraggableForApps> normalImageQueue;
        private List<ucDraggableForApps> backgroundQueue;
        private ucDraggableForApps lastUcClicked;
        private int rotateImageBy;
        private bool showImageCoordinates;
        private string myTmpCopiedImagesDirectory;

        private AppCurrentContext()
        {
            this.activeLicenseKey = string.Empty;
            this.normalImageQueue = new List<ucDraggableForApps>();
            this.backgroundQueue = new List<ucDraggableForApps>();
            this.lastUcClicked = null;
            this.rotateImageBy = 10;
            this.showImageCoordinates = true;
            this.myTmpCopiedImagesDirectory = Path.Combine(Path.GetTempPath(), "MyTmpCopiedImages");
        }

        public static AppCurrentContext GetInstance()
        {
            if (instance == null)
            {
                instance = new AppCurrentContext();
            }

            return instance;
        }

        /// <summary>
        /// The stored form of the accepted licence key; empty while the program is not licensed.
        /// </summary>
        public string ActiveLicenseKey
        {
            get { return this.activeLicenseKey; }
            set { this.activeLicenseKey = value; }
        }

        /// <summary>
        /// The normal elements in z-order: the last one is drawn on top.
        /// </summary>
        public List<ucDraggableForApps> NormalImageQueue
        {
            get { return this.normalImageQueue; }
        }

        /// <summary>
        /// The background elements in z-order: the last one is drawn lowest.
        /// </summary>
        public List<ucDraggableForApps> BackgroundQueue
        {
            get { return this.backgroundQueue; }
        }

        public ucDraggableForApps LastUcClicked
        {
            get { return this.lastUcClicked; }
            set { this.lastUcClicked = value; }
        }

        /// <summary>
        /// The step in degrees of one Shift-click rotation.
        /// </summary>
        public int RotateImageBy
        {
            get { return this.rotateImageBy; }
            set { this.rotateImageBy = value; }
        }

        public bool ShowImageCoordinates
        {
            get { return this.showImageCoordinates; }
            set { this.showImageCoordinates = value; }
        }

        /// <summary>
        /// The folder under the temporary path that keeps the copies of image files added from a
        /// menu element; it is created on first use.
        /// </summary>
        public string MyTmpCopiedImagesDirectory
        {
            get
            {
                Directory.CreateDirectory(this.myTmpCopiedImagesDirectory);
                return this.myTmpCopiedImagesDirectory;
            }
        }

        /// <summary>
        /// Appends the time, the message and the stack trace to the error log in the licence file
        /// folder.
        /// </summary>
        public void LogError(Exception exception)
        {
            string path = Path.Combine(AppPrimaryCurrentContext.GetInstance().LicenseFileFolder, "errors.log");
            File.AppendAllText(path, DateTime.Now + " " + exception.Message + AppDefs.NEWLINE + exception.StackTrace + AppDefs.NEWLINE);
        }
    }
}

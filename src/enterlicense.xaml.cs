/*
 * Shows a registration dialog where the user pastes a license string, checks it, and saves it to a
 * file and to the Windows registry under HKEY_CURRENT_USER. The accept handler splits the pasted
 * text around AppPrimaryDefs.ASSEMBLY_DESCRIPTION and passes both halves to AcceptLicense.
 * AcceptLicense checks the version, runs a check picked by the application name on each half,
 * writes the license file and two registry values, then updates the shared context singletons.
 * PopulateLicenseStatus reads those context values to show whether the application is licensed and
 * to retitle the parent window. A separate generator method writes batches of license lines in the
 * same two-part layout that the accept handler splits.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Input;

using System.Windows.Shapes;


using System.Windows.Media.Effects;

using System.Reflection;

using Microsoft.Win32;

using System.Diagnostics;



using System.Windows.Media.Animation;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// Interaction logic for EnterLicense.xaml
    /// </summary>
    public partial class EnterLicense : Window
    {
        /// <summary>
        /// The window that opened this dialog. It supplies the dialog icon, gets its title
        /// rewritten by PopulateLicenseStatus, and is activated again when Escape closes the
        /// dialog. It is exposed through ParentWindow.
        /// </summary>
        private Window mainWindow = null;

        /// <summary>
        /// Holds the most recent AppError. Each failure or success path builds a new AppError here
        /// and calls HandleError(true, false) straight away, so the field never carries state from
        /// one step to the next.
        /// </summary>
        private AppError error;

        /// <summary>
        /// parentWindowParam must not be null, because its Icon is read here and
        /// PopulateLicenseStatus writes to its Title through ParentWindow.
        /// </summary>
        public EnterLicense(Window parentWindowParam)
        {
            InitializeComponent();

            this.mainWindow = parentWindowParam;

            // The dialog title is the caption text, a space and the version, followed by " -
            // Registration".
            this.Title = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT + " " + AppPrimaryDefs.APPLICATION_VERSION;
            this.Title += " - Registration";

            this.error = new AppError();

            this.Icon = mainWindow.Icon;

            // Must run after mainWindow is assigned, since PopulateLicenseStatus may set
            // ParentWindow.Title when a license is already active.
            PopulateLicenseStatus();
        }

        /// <summary>
        /// Empties the license text box by replacing every block with one empty paragraph. Any
        /// exception is swallowed, so a failure leaves the box as it was with no message.
        /// </summary>
        private void btnClearField_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string test = new TextRange(this.richTextBox1.Document.ContentStart, this.richTextBox1.Document.ContentEnd).Text;

                // Clearing the blocks and then adding one paragraph holding an empty Run leaves
                // the document with a single block to type into, not with no blocks at all.
                this.richTextBox1.Document.Blocks.Clear();
                this.richTextBox1.Document.Blocks.Add(new Paragraph(new Run("")));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a text file of license lines numbered 1 to 10000 for one product. Each line has
        /// an encrypted first part, then AppPrimaryDefs.ASSEMBLY_DESCRIPTION, then an encrypted
        /// second part. This is the same layout btnAcceptLicense_Click splits on, so any line of
        /// the file can be pasted into the dialog.
        /// </summary>
        public void Generate10000KeysForRelaxWithTheseCoolEffects()
        {
            string keyLicense = "SAMPLEVENDOR RELAXWITHTHESECOOLEFFECTS";
            keyLicense += "Created by SAMPLEVENDOR PRO";

            string version = "1.00";

            // The version goes between '#' characters, so the base string ends in "#1.00#" before
            // the per-line number is added.
            keyLicense = keyLicense + "#" + version + "#";

            string encryptString = "CHECK RELAXWITHTHESECOOLEFFECTS SAMPLEVENDOR";

            AppLicenseOperations appLicenseOperations = new AppLicenseOperations();

            // key and iv are the arrays returned by the first instance's AKEY and AIV properties.
            // They are changed in place by the two loops below.
            byte[] key = appLicenseOperations.AKEY,
                iv = appLicenseOperations.AIV;

            for (int i = 0; i < key.Length; i++)
            {
                // The byte cast wraps around, so a key byte of 255 becomes 0 after adding 1.
                key[i] = (byte)(key[i] + 1);
            }

            for (int i = 0; i < iv.Length; i++)
            {
                // The same wrap runs the other way, so an iv byte of 0 becomes 255 after
                // subtracting 1.
                iv[i] = (byte)(iv[i] - 1);
            }

            // A second, fresh instance that encrypts the first half of each line. The instance
            // whose AKEY and AIV arrays were adjusted encrypts the second half.
            AppLicenseOperations appLicenseOperations1 = new AppLicenseOperations();
            StringBuilder builder = new StringBuilder();

            int firstNumber = 1;
            int lastNumber = 10000;

            // Both bounds are inclusive, so the loop makes 10000 lines, with d running from 1 to
            // 10000.
            for (int d = firstNumber; d <= lastNumber; d++)
            {
                // For d = 7 the plaintext is the base string, then "_7", then the fixed suffix.
                string currentString = keyLicense + "_" + d + "SAMPLEPERSON";
                string alteredKeyLicense = appLicenseOperations1.EncryptLicense(currentString);

                // The separator goes between the two encrypted halves. btnAcceptLicense_Click
                // finds its first occurrence to split a pasted line into firstPart and secondPart.
                alteredKeyLicense += AppPrimaryDefs.ASSEMBLY_DESCRIPTION;

                // The second half encrypts the fixed check text plus "_" and the same number d, so
                // both halves of a line carry the same sequence number.
                alteredKeyLicense += appLicenseOperations.EncryptLicense(encryptString + "_"+d.ToString());

                // A newline follows every line except the last, so the file has no trailing line
                // break.
                if (d < lastNumber)
                {
                    builder.Append(alteredKeyLicense + AppDefs.NEWLINE);
                }
                else
                {
                    builder.Append(alteredKeyLicense);
                }
            }

            // With the values above, the name ends in "_From_1_to_10000_1.00.txt". It is a
            // relative path, so the file is created in the process's current working directory.
            string nameOfFile = "ProfessionalLicense_RelaxWithTheseCoolEffects_From_" + firstNumber + "_to_" + lastNumber + "_" + version + ".txt";

            // StreamWriter(string) creates the file or overwrites an existing file with the same
            // name.
            TextWriter tw = new StreamWriter(nameOfFile);

            tw.Write(builder.ToString());

            tw.Close();

        }

        /// <summary>
        /// Reads the whole rich text box and rejects text that is empty or lacks
        /// AppPrimaryDefs.ASSEMBLY_DESCRIPTION. Otherwise it splits the text around that separator
        /// and hands both halves, plus the full text, to AcceptLicense. Any exception from the
        /// split or from AcceptLicense is reported as a could-not-check-license error.
        /// </summary>
        private void btnAcceptLicense_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The TextRange spans from ContentStart to ContentEnd, so the text covers every
                // paragraph in the box, line breaks included.
                string licenseString = new TextRange(this.richTextBox1.Document.ContentStart, this.richTextBox1.Document.ContentEnd).Text;

                if (licenseString.Equals(String.Empty))
                {
                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, AppPrimaryDefs.ERROR_TYPE_WARNING,
                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
                    this.error.HandleError(true, false);
                }
                else
                {
                    // Text without the separator cannot be split into two halves. It gets the same
                    // not-valid warning as empty input.
                    if (licenseString.Contains(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) == false)
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                        AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
                        this.error.HandleError(true, false);
                    }
                    else
                    {
                        // For input "AAA" + separator + "BBB", indexFirst is 3 and indexSecond is
                        // 3 plus the separator length. That gives firstPart "AAA" and secondPart
                        // "BBB". Only the first occurrence of the separator is used; any later
                        // copy stays inside secondPart.
                        int indexFirst = licenseString.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION);
                        int indexSecond = licenseString.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) + AppPrimaryDefs.ASSEMBLY_DESCRIPTION.Length;
                        
                        string firstPart = licenseString.Substring(0, indexFirst),
                            secondPart = licenseString.Substring(indexSecond);

                        // The full pasted text goes along too, because AcceptLicense decides from
                        // it whether to write a derived string to the license file.
                        AcceptLicense(firstPart, secondPart, licenseString);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception's stack trace and message become the details text of the reported
                // error.
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE, AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Runs the license acceptance in a fixed order, and any failed step returns at once. The
        /// steps are: version check, first-part check, second-part check, license file write, two
        /// registry writes, and finally the context update and status refresh. The order matters:
        /// once the file is written, a later registry failure still leaves the file in place.
        /// PrimaryBNumber is set before any check, so it changes even for a rejected license.
        /// </summary>
        public void AcceptLicense(string firstPart, string secondPart, string licenseString)
        {
            AppLicenseOperations appLicenseOperations = new AppLicenseOperations();

            /*LICENSE NUMBERS TO BLOCK*/
            List<string> licenseNumbersToBlock = new List<string>();

            // The license number extracted from firstPart is stored in the shared context as
            // PrimaryBNumber. PopulateLicenseStatus shows it, unprefixed, as the license ID.
            string firstPartOne = appLicenseOperations.GetLicenseNumberForLicense(firstPart);
            AppPrimaryCurrentContext.GetInstance().PrimaryBNumber = firstPartOne;

            string versionNumber = appLicenseOperations.GetVersionNumberForLicense(firstPart);

            // The major version comes from the version text inside firstPart and is compared with
            // the running assembly's version below.
            int majorNumber = appLicenseOperations.GetMajorVersionFromString(versionNumber);
            int currentMajorNumber = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
            int currentMinorNumber = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor;

            // Only licenses for an older major version are rejected; equal or higher majors pass.
            // For example, a license with major 1 on assembly version 2.3 is rejected with
            // "version 1.XY while this application is version 2.3".
            if (majorNumber < currentMajorNumber)
            {
                string info = " Your license is for version " + majorNumber + ".XY while this application is version " + currentMajorNumber + "." + currentMinorNumber;

                error = new AppError(AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION, AppPrimaryDefs.ERROR_TYPE_WARNING ,
                     AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_DETAILS + info,
                     AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_DETAILS + info,
                     AppDefs.ERROR_GUI_THE_LICENSE_YOU_HAVE_IS_FOR_A_LOWER_VERSION_TEXT + info);
                this.error.HandleError(true, false);

                // Returning here means nothing has been written to the file, the registry or the
                // context, apart from PrimaryBNumber.
                return;
            }

            // The first check is chosen by an exact, case-sensitive match on
            // AppPrimaryDefs.APPLICATION_NAME, and each listed name has its own check method. A
            // name that matches none of them falls back to the same check used for one of the
            // listed names.
            bool result = false;

            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
            {
                result = appLicenseOperations.CheckLicense(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
            {
                result = appLicenseOperations.CheckLicense2D(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
            {
                result = appLicenseOperations.CheckLicenseImageCreatorScratchpad(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
            {
                result = appLicenseOperations.CheckLicenseSilhouetteImageCreator(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
            {
                result = appLicenseOperations.CheckLicenseImageBorderProcessing(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
            {
                result = appLicenseOperations.CheckLicenseDrawACardFromTheDeck(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Text File Search And Word Generation"))
            {
                result = appLicenseOperations.CheckLicenseTextFileSearchAndWordGeneration(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw Text On A Path"))
            {
                result = appLicenseOperations.CheckLicenseDrawTextOnAPath(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Put Images On A Path"))
            {
                result = appLicenseOperations.CheckLicensePutImagesOnAPath(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
            {
                result = appLicenseOperations.CheckLicenseOverlayingandClickThroughWindows(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects"))
            {
                result = appLicenseOperations.CheckLicenseRelaxWithTheseCoolEffects(firstPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
            {
                result = appLicenseOperations.CheckLicenseTemplateProgramCreator(firstPart);
            }
            else
            {
                result = appLicenseOperations.CheckLicenseImageCreatorScratchpad(firstPart);
            }

            // The failing instance's Error.ErrorNumber is read, but the user always gets the
            // generic not-valid warning whatever the cause.
            if (result == false)
            {
                int errorNumber = appLicenseOperations.Error.ErrorNumber;

                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, AppPrimaryDefs.ERROR_TYPE_WARNING,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
                this.error.HandleError(true, false);

                return;
            }

            // PrimaryBType is read from the context after the first check has run. "Professional"
            // prefixes the number with "P" and "Standard" with "S", so "123" becomes "P123" or
            // "S123". Any other type leaves the number as it is.
            if (AppPrimaryCurrentContext.GetInstance().PrimaryBType.Equals("Professional"))
            {
                firstPartOne = "P" + firstPartOne;
            }
            else if (AppPrimaryCurrentContext.GetInstance().PrimaryBType.Equals("Standard"))
            {
                firstPartOne = "S" + firstPartOne;
            }

            if (licenseNumbersToBlock.Contains(firstPartOne))
            {
                error = new AppError(AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_TEXT);
                this.error.HandleError(true, false);

                return;
            }

            // The second half is checked by an instance built with the (1, 1) constructor. This
            // second chain of name matches has the same shape as the first, with its own
            // per-application method and the same fallback for unknown names.
            AppLicenseOperations appLicenseOperationsOne = new AppLicenseOperations(1, 1);

            bool resultOne = false;

            if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSP(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSP2D(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPImageCreatorScratchpad(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPSilhouetteImageCreator(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPImageBorderTrimmPadRound(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPDrawACardFromTheDeck(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Text File Search And Word Generation"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPTextFileSearchAndWordGeneration(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw Text On A Path"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPDrawTextOnAPath(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Put Images On A Path"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPPutImagesOnAPath(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPOverlayingAndClickThroughWindows(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPRelaxWithTheseCoolEffects(secondPart);
            }
            else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPTemplateProgramCreator(secondPart);
            }
            else
            {
                resultOne = appLicenseOperationsOne.CheckLicenseSPImageCreatorScratchpad(secondPart);
            }

            // A failed second-half check gives the same generic not-valid warning as a failed
            // first-half check.
            if (resultOne == false)
            {
                int errorNumber = appLicenseOperationsOne.Error.ErrorNumber;

                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID, AppPrimaryDefs.ERROR_TYPE_WARNING,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);
                this.error.HandleError(true, false);

                return;
            }

            if (licenseNumbersToBlock.Contains(firstPartOne))
            {
                error = new AppError(AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT, AppPrimaryDefs.ERROR_TYPE_WARNING,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_DETAILS,
                    AppDefs.ERROR_GUI_LICENSE_NUMBER_IS_BLOCKED_PLEASE_CONTACT_SUPPORT_TEXT);
                this.error.HandleError(true, false);

                return;
            }

            // "B/" is appended before the second half is stored, so "XYZ" is saved as "XYZB/". The
            // same suffixed value becomes PrimaryA in the context.
            secondPart += "B" + '/';

            string pathFile = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;

            // The license file goes in the folder held by
            // AppPrimaryCurrentContext.LicenseFileFolder, under the name
            // AppPrimaryDefs.LICENSE_FILE.
            string path = System.IO.Path.Combine(pathFile, AppPrimaryDefs.LICENSE_FILE);

            string keyLicense = firstPart;

            AppLicenseOperations appLicenseOperationsTwo;

            // When the pasted text is not empty, the file receives
            // CheckLicenseExtendedW(firstPart) and not the raw pasted text. An empty
            // licenseString, possible only when another caller uses this public method, is written
            // as an empty file.
            if (licenseString.Equals(String.Empty) == false)
            {
                appLicenseOperationsTwo = new AppLicenseOperations();
                licenseString = appLicenseOperationsTwo.CheckLicenseExtendedW(firstPart);
            }

            // Overwrites any existing license file. This happens before the registry step, so a
            // registry failure below still leaves the new file on disk.
            TextWriter tw = new StreamWriter(path);

            tw.Write(licenseString);

            tw.Close();

            // Both keys are declared outside the try so the finally block can close whichever ones
            // were opened, even when the code returns early.
            RegistryKey licenseKey = null, madeByLicenseKey = null;
            try
            {
                AppLicenseOperations appLicenseOperationsThree = new AppLicenseOperations();
                // keyLicense is replaced by CheckLicenseExtendedW1 applied to firstPart. This
                // transformed value is what goes into the registry and later becomes
                // ActiveLicenseKey.
                keyLicense = appLicenseOperationsThree.CheckLicenseExtendedW1(keyLicense);

                // Opens the application's StartEntry subkey under HKEY_CURRENT_USER\Software for
                // writing; the subkey path is picked by the same name matching and fallback as the
                // checks above. OpenSubKey returns null when the key does not exist, and that is
                // handled below by creating it.
                if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Text File Search And Word Generation"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\TextFileSearchAndWordGeneration\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw Text On A Path"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\DrawTextOnAPath\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Put Images On A Path"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\PutImagesOnAPath\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\OverlayingAndClickThroughWindows\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\RelaxWithTheseCoolEffects\\StartEntry", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\StartEntry", true);
                }
                else
                {
                    licenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry", true);
                }

                // A missing key is created with CreateSubKey, which returns a writable key.
                if (licenseKey == null)
                {
                    if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\StartEntry");
                    }
                    else if(AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Text File Search And Word Generation"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\TextFileSearchAndWordGeneration\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw Text On A Path"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\DrawTextOnAPath\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Put Images On A Path"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\PutImagesOnAPath\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\OverlayingAndClickThroughWindows\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\RelaxWithTheseCoolEffects\\StartEntry");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\StartEntry");
                    }
                    else
                    {
                        licenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\StartEntry");
                    }

                    // If creation also gives no key, the error is reported and the method returns.
                    // Because the return sits inside the try, the finally block still runs.
                    if (licenseKey == null)
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY,
                             AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                             AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                             AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT);
                        this.error.HandleError(true, false);

                        return;
                    }
                }

                if (licenseKey != null)
                {
                    // Writes the key's default (unnamed) value. Random.Next(1, 9) excludes its
                    // upper bound, so the prefix is a single digit from 1 to 8. For example, a
                    // prefix of 5 stores "5" followed by keyLicense.
                    licenseKey.SetValue(String.Empty, new Random().Next(1, 9).ToString() + keyLicense);
                    // Flush commits the value to the registry right away instead of waiting for
                    // the key to be closed.
                    licenseKey.Flush();
                }

                // The InfoMadeBy subkey is handled the same way as StartEntry: open it for
                // writing, create it if missing, and report an error if it still cannot be
                // obtained.
                if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Text File Search And Word Generation"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\TextFileSearchAndWordGeneration\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw Text On A Path"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\DrawTextOnAPath\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Put Images On A Path"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\PutImagesOnAPath\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\OverlayingAndClickThroughWindows\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\RelaxWithTheseCoolEffects\\InfoMadeBy", true);
                }
                else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\InfoMadeBy", true);
                }
                else
                {
                    madeByLicenseKey = Registry.CurrentUser.OpenSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy", true);
                }

                if (madeByLicenseKey == null)
                {
                    if (AppPrimaryDefs.APPLICATION_NAME.Equals("Character Creator Scratchpad"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\CharacterCreatorScratchpad\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("2D World Creator Scratchpad"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\2DWorldCreatorScratchpad\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Creator Scratchpad"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Silhouette Image Creator"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\SilhouetteImageCreator\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Image Border Trimming Padding and Rounding"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageBorderProcessing\\InfoMadeBy");
                    }
                    else if(AppPrimaryDefs.APPLICATION_NAME.Equals("Draw A Card From The Deck"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\DrawACardFromTheDeck\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Text File Search And Word Generation"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\TextFileSearchAndWordGeneration\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw Text On A Path"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\DrawTextOnAPath\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Put Images On A Path"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\PutImagesOnAPath\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\OverlayingAndClickThroughWindows\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\RelaxWithTheseCoolEffects\\InfoMadeBy");
                    }
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Template Program Creator"))
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\TemplateProgramCreator\\InfoMadeBy");
                    }
                    else
                    {
                        madeByLicenseKey = Registry.CurrentUser.CreateSubKey("Software\\ImageScratchpad\\ImageCreatorScratchpad\\InfoMadeBy");
                    }

                    if (madeByLicenseKey == null)
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY,
                             AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                             AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                             AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT);
                        this.error.HandleError(true, false);

                        return;
                    }
                }

                if (madeByLicenseKey != null)
                {
                    // Stores a random digit from 1 to 8 followed by the "B/"-suffixed second half,
                    // as the default value of InfoMadeBy.
                    madeByLicenseKey.SetValue(String.Empty, new Random().Next(1, 9).ToString() + secondPart);
                    madeByLicenseKey.Flush();

                    // PrimaryA is set only after the registry write has been flushed. It is one of
                    // the two values PopulateLicenseStatus needs to report the application as
                    // licensed.
                    AppPrimaryCurrentContext.GetInstance().PrimaryA = secondPart;
                }
            }
            catch (Exception ex)
            {
                // Any registry exception reports an error and returns. The success message is not
                // shown and ActiveLicenseKey is left unchanged, though the license file has
                // already been written.
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT);
                this.error.HandleError(true, false);

                return;
            }
            finally
            {
                // Runs on every path out of the try: normal completion, the early returns and the
                // catch. Each opened key is released here.
                if (licenseKey != null) licenseKey.Close();
                if (madeByLicenseKey != null) madeByLicenseKey.Close();
            }


            // Reaching this point means both halves passed their checks and both registry values
            // were written.
            error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY, AppPrimaryDefs.ERROR_TYPE_INFO,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT);
            this.error.HandleError(true, false);

            // ActiveLicenseKey gets the transformed keyLicense, not the raw first half. With
            // PrimaryA set above, this makes PopulateLicenseStatus report the application as
            // licensed.
            AppCurrentContext.GetInstance().ActiveLicenseKey = keyLicense;

            PopulateLicenseStatus();
        }

        /// <summary>
        /// Refreshes the two status labels and, when licensed, the parent window title. It reads
        /// only the shared context singletons, so it reflects whatever AcceptLicense or other code
        /// last stored there.
        /// </summary>
        private void PopulateLicenseStatus()
        {
            // A smaller font is used for one specific application name. The label keeps its
            // default size for every other name.
            if(AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
            {
                this.lblLicenseValidInfo.FontSize = 10;
            }

            // Licensed only when both ActiveLicenseKey and PrimaryA are non-null and non-empty. If
            // either is missing, the not-licensed branch runs.
            if ((AppCurrentContext.GetInstance().ActiveLicenseKey != null && (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("") == false)) && (AppPrimaryCurrentContext.GetInstance().PrimaryA != null && (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals("") == false)))
            {
                this.lblLicenseValidInfo.Content = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT.ToUpper() + " IS LICENSED";
                this.lblLicenseValidInfo.Foreground = Brushes.Green;

                // This sets the parent window's title, not this dialog's, to the caption, version
                // and license type. An example ending is " - Professional License".
                this.ParentWindow.Title = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT + " " + AppPrimaryDefs.APPLICATION_VERSION + " - " + AppPrimaryCurrentContext.GetInstance().PrimaryBType + " License";
                // PrimaryBNumber holds the number without the P or S prefix. For type
                // "Professional" and number "123", the label reads "PROFESSIONAL LICENSE ID(123)".
                this.lblLicenseType.Content = AppPrimaryCurrentContext.GetInstance().PrimaryBType.ToUpper() + " LICENSE ID(" + AppPrimaryCurrentContext.GetInstance().PrimaryBNumber + ")";
            }
            else
            {
                this.lblLicenseValidInfo.Content = AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT.ToUpper() + " IS NOT LICENSED";
                this.lblLicenseValidInfo.Foreground = Brushes.Red;

                // In the unlicensed state the type label shows a fixed message in place of a
                // license ID.
                this.lblLicenseType.Content = "You can test the application for as long as you want.";
            }
        }

        /// <summary>
        /// Minimizes the owner window and opens AppPrimaryDefs.PURCHASE_PAGE through Process.Start.
        /// </summary>
        private void btnPurchase_Click(object sender, RoutedEventArgs e)
        {
            // Owner is separate from ParentWindow and is not set in this class. If the caller
            // leaves it null, the button does nothing.
            if (this.Owner != null)
            {
                this.Owner.WindowState = System.Windows.WindowState.Minimized;
                System.Diagnostics.Process.Start(AppPrimaryDefs.PURCHASE_PAGE);
            }
        }

        /// <summary>
        /// Gets or replaces the window stored in mainWindow. PopulateLicenseStatus writes the title
        /// of this window, and the Escape handler activates it.
        /// </summary>
        public Window ParentWindow
        {
            get
            {
                return this.mainWindow;
            }
            set
            {
                this.mainWindow = value;
            }
        }

        /// <summary>
        /// Escape closes the dialog and then brings mainWindow back to the front when one is set.
        /// Exceptions here are swallowed, so a failure leaves no message.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.Key == Key.Escape)
                {
                    this.Close();

                    // Activation runs after Close, so focus goes back to the main window once the
                    // dialog is gone.
                    if (mainWindow != null)
                    {
                        mainWindow.Activate();
                    }
                }
            }
            catch
            {

            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// The Windows Forms dialogs the element uses.
    /// </summary>
    public class AppWinFormsOperations
    {
        public AppWinFormsOperations()
        {
        }

        /// <summary>
        /// Asks for the file to save to. Gives the chosen path, or string.Empty when the user
        /// cancels.
        /// </summary>
        public string BrowserForFileNameToSave(string fileName, string title, string filter)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.FileName = fileName;
                saveFileDialog.Title = title;
                saveFileDialog.Filter = filter;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return saveFileDialog.FileName;
                }

                return string.Empty;
            }
        }
    }
}

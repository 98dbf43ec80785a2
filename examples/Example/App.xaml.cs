using System.Windows;
using AppObjectsAndFunctions;

namespace Example
{
    /// <summary>
    /// Sets the start-up values the library expects before the main window opens.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            AppPrimaryDefs.APPLICATION_NAME = "Example Image Board";
            AppPrimaryDefs.APPLICATION_VERSION = "1.0";
            AppPrimaryDefs.APPLICATION_CAPTION_TITLE_TEXT = "Example Image Board";
            AppPrimaryDefs.PURCHASE_PAGE = "https://example.com/purchase";

            base.OnStartup(e);
        }
    }
}

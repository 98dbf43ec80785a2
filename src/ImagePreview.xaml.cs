using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ProjectFilters;
using WPFProjectFilters;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// Shows an element's image turned by its angle and lists the filters. Choosing a filter
    /// filters the original image, not the last result, shows the result and hands it to the
    /// element, which records the choice in CurrentFilterIndex.
    /// </summary>
    public partial class ImagePreview : Window
    {
        private ucDraggableForApps targetUcDraggable = null;
        private ImageSource originalImage = null;

        /// <summary>
        /// mainWindowParam is the main window of the element that opens the preview; the element
        /// makes it the preview's Owner itself.
        /// </summary>
        public ImagePreview(InterfaceMainWindow mainWindowParam)
        {
            InitializeComponent();

            foreach (AppFilterDefinitions.INDIVIDUAL_FILTERS filter in Enum.GetValues(typeof(AppFilterDefinitions.INDIVIDUAL_FILTERS)))
            {
                this.lstFilters.Items.Add(filter);
            }
        }

        /// <summary>
        /// The element whose image is filtered, its image and its angle in degrees.
        /// </summary>
        public void SetOriginalImageTo(ucDraggableForApps target, ImageSource image, double angle)
        {
            this.targetUcDraggable = target;
            this.originalImage = image;
            this.imagePreview.Source = image;
            this.imagePreview.LayoutTransform = new RotateTransform(angle);
        }

        private void lstFilters_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((this.lstFilters.SelectedItem == null) || (this.originalImage == null))
            {
                return;
            }

            try
            {
                // The filter that takes weights gets the BT709 ones and the Sobel edges, as the
                // Sobel And Invert BT709 menu item passes them.
                AppFilterContainerObject parameters = new AppFilterContainerObject();
                parameters.Property1 = 0.2125;
                parameters.Property2 = 0.7154;
                parameters.Property3 = 0.0721;
                parameters.Property4 = true;

                BitmapImage result = new AppScratchpadFilters().FilterImage((AppFilterDefinitions.INDIVIDUAL_FILTERS)this.lstFilters.SelectedItem, this.originalImage, parameters);
                this.imagePreview.Source = result;
                this.targetUcDraggable.UpdateImageWithThisBitmapImage(result);
                this.targetUcDraggable.CurrentFilterIndex = this.lstFilters.SelectedIndex;
            }
            catch (Exception ex)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}

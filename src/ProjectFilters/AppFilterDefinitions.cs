using System;

namespace ProjectFilters
{
    /// <summary>
    /// Names the filters that the element's Quick Filters menu and the filters window apply.
    /// </summary>
    public class AppFilterDefinitions
    {
        /// <summary>
        /// Filters that compute each pixel from the image alone; GetImageIntoStringComparisonASCII
        /// takes its grey weights and its Sobel switch from the container object.
        /// </summary>
        public enum INDIVIDUAL_FILTERS
        {
            Sepia,
            GetImageIntoStringComparisonASCII,
            InvertColors,
            InvertTransparency,
            GrayScaleBT709,
            GrayScaleRMY,
            GrayScaleY
        };

        /// <summary>
        /// Filters that set channels to the value in the container object's Property1.
        /// </summary>
        public enum SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE
        {
            AllColorChannels
        };

        /// <summary>
        /// Filters that set the named colour channels to 0.
        /// </summary>
        public enum SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE
        {
            ZeroOutRedChannel,
            ZeroOutGreenChannel,
            ZeroOutBlueChannel,
            ZeroOutRedAndGreenChannel,
            ZeroOutRedAndBlueChannel,
            ZeroOutBlueAndGreenChannel
        };

        public AppFilterDefinitions()
        {
        }
    }
}

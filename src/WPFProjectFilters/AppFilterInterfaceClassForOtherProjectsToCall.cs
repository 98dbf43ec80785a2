using System;
using System.Drawing;
using System.Windows.Media;
using AppObjectsAndFunctions;
using ProjectFilters;

namespace WPFProjectFilters
{
    /// <summary>
    /// The channel filters that other projects call. The class keeps no field, so its Bitmap member
    /// can be used where WPF is missing.
    /// </summary>
    public class AppFilterInterfaceClassForOtherProjectsToCall
    {
        public AppFilterInterfaceClassForOtherProjectsToCall()
        {
        }

        /// <summary>
        /// A new image with the named channel or channels set to 0.
        /// </summary>
        public ImageSource LeaveOnlyTheFollowingChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE channels, ImageSource imageSource)
        {
            AppBitmapOperations bitmapOperations = new AppBitmapOperations();
            using (Bitmap bitmap = bitmapOperations.GetBitmapFromImageSource(imageSource))
            {
                return bitmapOperations.GetBitmapImageFromBitmap(LeaveOnlyTheFollowingChannelsInBitmap(channels, bitmap));
            }
        }

        /// <summary>
        /// Sets the named channel or channels of every pixel to 0, in place, and returns the bitmap.
        /// </summary>
        public static Bitmap LeaveOnlyTheFollowingChannelsInBitmap(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE channels, Bitmap bitmap)
        {
            int mask = 0;
            switch (channels)
            {
                case AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedChannel:
                    mask = 0x00FF0000;
                    break;
                case AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutGreenChannel:
                    mask = 0x0000FF00;
                    break;
                case AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutBlueChannel:
                    mask = 0x000000FF;
                    break;
                case AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedAndGreenChannel:
                    mask = 0x00FFFF00;
                    break;
                case AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedAndBlueChannel:
                    mask = 0x00FF00FF;
                    break;
                case AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutBlueAndGreenChannel:
                    mask = 0x0000FFFF;
                    break;
            }

            int[] pixels = AppScratchpadFilters.GetArgbPixels(bitmap);
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = pixels[i] & ~mask;
            }

            AppScratchpadFilters.SetArgbPixels(bitmap, pixels);
            return bitmap;
        }
    }
}

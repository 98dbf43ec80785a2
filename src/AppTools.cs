using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// Reads images from disk for the element.
    /// </summary>
    public class AppTools
    {
        public AppTools()
        {
        }

        /// <summary>
        /// See GetBitmapImageFromDiskUsingFileStream.
        /// </summary>
        public BitmapSource GetImageFromDisk(string path, int decodePixelWidth, bool freezeImage)
        {
            return this.GetBitmapImageFromDiskUsingFileStream(path, decodePixelWidth, freezeImage);
        }

        /// <summary>
        /// Reads the image through a FileStream and loads it at once, so the file is not kept open.
        /// decodePixelWidth is the width to decode to, 0 for the image's own. With freezeImage true
        /// the image is frozen: it can no longer change and can be used from any thread.
        /// </summary>
        public BitmapImage GetBitmapImageFromDiskUsingFileStream(string path, int decodePixelWidth, bool freezeImage)
        {
            BitmapImage bitmapImage = new BitmapImage();
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                bitmapImage.BeginInit();
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.DecodePixelWidth = decodePixelWidth;
                bitmapImage.StreamSource = fileStream;
                bitmapImage.EndInit();
            }

            if (freezeImage)
            {
                bitmapImage.Freeze();
            }

            return bitmapImage;
        }
    }
}

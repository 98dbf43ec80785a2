using System.Drawing;

namespace AppObjectsAndFunctions.Tests
{
    /// <summary>
    /// Makes small 32-bit ARGB bitmaps from their pixels, row by row, and reads them back.
    /// </summary>
    public static class BitmapTestData
    {
        public static Bitmap Make(int width, params Color[] pixels)
        {
            Bitmap bitmap = new Bitmap(width, pixels.Length / width, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            for (int i = 0; i < pixels.Length; i++)
            {
                bitmap.SetPixel(i % width, i / width, pixels[i]);
            }

            return bitmap;
        }

        public static int[] Read(Bitmap bitmap)
        {
            int[] pixels = new int[bitmap.Width * bitmap.Height];
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb();
            }

            return pixels;
        }
    }
}

/*
 * Checks GetBitmapInARGBArray's modes 1, 2 and 3 on a 2 by 2 bitmap. Each result is read back and
 * compared with a bitmap built by hand in the expected order. Reading both sides through
 * BitmapTestData.Read compares pixel values rather than Bitmap references.
 */
using System.Drawing;
using AppObjectsAndFunctions;
using Xunit;

namespace AppObjectsAndFunctions.Tests
{
    public class AppBitmapOperationsTests
    {
        /// <summary>
        /// The three Rotate menu items: 1 mirrors left to right, 2 top to bottom, 3 both.
        /// </summary>
        [Fact]
        public void RotateMenuItemsMirrorThePixels()
        {
            // The colours differ only in red, so every pixel is distinct. With width 2 they lie as
            // rows a b over c d: mode 1 gives b a / d c, mode 2 gives c d / a b, and mode 3 gives
            // d c / b a.
            Color a = Color.FromArgb(255, 10, 0, 0), b = Color.FromArgb(255, 20, 0, 0), c = Color.FromArgb(255, 30, 0, 0), d = Color.FromArgb(255, 40, 0, 0);

            Assert.Equal(BitmapTestData.Read(BitmapTestData.Make(2, b, a, d, c)), BitmapTestData.Read(AppBitmapOperations.GetBitmapInARGBArray(BitmapTestData.Make(2, a, b, c, d), 1)));
            Assert.Equal(BitmapTestData.Read(BitmapTestData.Make(2, c, d, a, b)), BitmapTestData.Read(AppBitmapOperations.GetBitmapInARGBArray(BitmapTestData.Make(2, a, b, c, d), 2)));
            Assert.Equal(BitmapTestData.Read(BitmapTestData.Make(2, d, c, b, a)), BitmapTestData.Read(AppBitmapOperations.GetBitmapInARGBArray(BitmapTestData.Make(2, a, b, c, d), 3)));
        }
    }
}

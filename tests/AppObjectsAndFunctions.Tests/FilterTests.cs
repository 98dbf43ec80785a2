/*
 * Runs individual filters and channel operations on tiny bitmaps and compares the results with
 * values worked out by hand. Each case builds its pixels with BitmapTestData.Make, filters them
 * through AppScratchpadFilters or AppFilterInterfaceClassForOtherProjectsToCall, and reads the
 * result back as ARGB ints. The expected values show that fractional results are cut, not rounded.
 */
using System.Drawing;
using ProjectFilters;
using WPFProjectFilters;
using Xunit;

namespace AppObjectsAndFunctions.Tests
{
    /// <summary>
    /// Each filter's rule on a few pixels, with results worked out by hand. Alpha stays unless the
    /// filter is about alpha.
    /// </summary>
    public class FilterTests
    {
        /// <summary>
        /// Alpha 128 is neither 0 nor 255, so a filter that touches alpha shows up in every
        /// expected value.
        /// </summary>
        private static readonly Color Sample = Color.FromArgb(128, 100, 150, 200);

        private static int[] Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS filter, AppFilterContainerObject parameters, int width, params Color[] pixels)
        {
            // Pixels fill rows of the given width in order, and the filtered bitmap is read back
            // in the same order.
            return BitmapTestData.Read(AppScratchpadFilters.FilterBitmap(filter, BitmapTestData.Make(width, pixels), parameters));
        }

        [Fact]
        public void SepiaWeighsTheChannelsAndClampsTo255()
        {
            int[] result = Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.Sepia, null, 2, Sample, Color.White);

            // The expected values fit the common sepia weights. For example, blue = 0.272·100 +
            // 0.534·150 + 0.131·200 = 133.5, which is cut to 133.
            Assert.Equal(Color.FromArgb(128, 192, 171, 133).ToArgb(), result[0]);
            // For white, the red and green sums pass 255 and are clamped. Blue is 0.937·255 =
            // 238.9, which gives 238.
            Assert.Equal(Color.FromArgb(255, 255, 255, 238).ToArgb(), result[1]);
        }

        [Fact]
        public void GrayScaleFiltersUseTheirOwnWeights()
        {
            Assert.Equal(Color.FromArgb(128, 142, 142, 142).ToArgb(), Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayScaleBT709, null, 1, Sample)[0]);
            Assert.Equal(Color.FromArgb(128, 129, 129, 129).ToArgb(), Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayScaleRMY, null, 1, Sample)[0]);
            // With the weights used in the Sobel test: 0.299·100 + 0.587·150 + 0.114·200 = 140.75,
            // which gives 140. The other two expected values are cut in the same way.
            Assert.Equal(Color.FromArgb(128, 140, 140, 140).ToArgb(), Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayScaleY, null, 1, Sample)[0]);
        }

        [Fact]
        public void InvertFiltersInvertColoursOrAlphaOnly()
        {
            // Each colour channel becomes 255 minus its value (255 - 100 = 155), and alpha stays.
            Assert.Equal(Color.FromArgb(128, 155, 105, 55).ToArgb(), Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.InvertColors, null, 1, Sample)[0]);
            // Only alpha is inverted, 255 - 128 = 127.
            Assert.Equal(Color.FromArgb(127, 100, 150, 200).ToArgb(), Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.InvertTransparency, null, 1, Sample)[0]);
        }

        /// <summary>
        /// The Sobel And Invert menu items: the grey of the given weights, then the edge strength.
        /// A vertical step from black to white is strong on both sides of the step and 0 on flat
        /// ground; without Property4 the grey itself is given.
        /// </summary>
        [Fact]
        public void SobelIsStrongAtAVerticalEdgeAndZeroOnFlatGround()
        {
            AppFilterContainerObject parameters = new AppFilterContainerObject();
            // Property1 to Property3 are the red, green and blue weights for the grey.
            parameters.Property1 = 0.299;
            parameters.Property2 = 0.587;
            parameters.Property3 = 0.114;
            parameters.Property4 = true;
            Color black = Color.Black, white = Color.White;

            // The 4 by 3 image has the same row in every line, black black white white, so it
            // holds one vertical step between columns 1 and 2.
            int[] edges = Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.GetImageIntoStringComparisonASCII, parameters, 4, black, black, white, white, black, black, white, white, black, black, white, white);
            parameters.Property4 = false;
            int[] greys = Individual(AppFilterDefinitions.INDIVIDUAL_FILTERS.GetImageIntoStringComparisonASCII, parameters, 1, Sample);

            // Indices 4 to 7 are the middle row. The two columns next to the step come out white,
            // and the flat outer columns come out black.
            Assert.Equal(new int[] { black.ToArgb(), white.ToArgb(), white.ToArgb(), black.ToArgb() }, new int[] { edges[4], edges[5], edges[6], edges[7] });
            // With Property4 false the weighted grey is returned, 140.75 cut to 140, with alpha
            // kept.
            Assert.Equal(Color.FromArgb(128, 140, 140, 140).ToArgb(), greys[0]);
        }

        [Fact]
        public void AllColorChannelsTakeTheValueAndKeepAlpha()
        {
            AppFilterContainerObject parameters = new AppFilterContainerObject();
            // The value 128 is written to red, green and blue. Sample's alpha happens to be 128 as
            // well.
            parameters.Property1 = 128;

            Bitmap result = AppScratchpadFilters.FilterBitmap(AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.AllColorChannels, BitmapTestData.Make(1, Sample), parameters);

            Assert.Equal(Color.FromArgb(128, 128, 128, 128).ToArgb(), BitmapTestData.Read(result)[0]);
        }

        [Theory]
        [InlineData(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedChannel, 0, 150, 200)]
        [InlineData(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutGreenChannel, 100, 0, 200)]
        [InlineData(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutBlueChannel, 100, 150, 0)]
        [InlineData(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedAndGreenChannel, 0, 0, 200)]
        [InlineData(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedAndBlueChannel, 0, 150, 0)]
        [InlineData(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutBlueAndGreenChannel, 100, 0, 0)]
        public void ZeroOutMembersRemoveTheirChannels(AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE channels, int red, int green, int blue)
        {
            // The named channels are set to 0, and the rest keep Sample's 100, 150 and 200.
            Bitmap result = AppFilterInterfaceClassForOtherProjectsToCall.LeaveOnlyTheFollowingChannelsInBitmap(channels, BitmapTestData.Make(1, Sample));

            Assert.Equal(Color.FromArgb(128, red, green, blue).ToArgb(), BitmapTestData.Read(result)[0]);
        }

        /// <summary>
        /// The water effect: fully transparent pixels take the colour, all others stay.
        /// </summary>
        [Fact]
        public void AlphaPresenceIsReadAndFullyTransparentPixelsAreReplaced()
        {
            // The three-argument FromArgb makes light fully opaque.
            Color clear = Color.FromArgb(0, 0, 0, 0), light = Color.FromArgb(229, 229, 255);
            Bitmap bitmap = BitmapTestData.Make(2, clear, Sample);

            // The expected array is 2 by 1, so the first index runs across the width and the
            // second down the height.
            int[,] alphas = AppScratchpadFilters.GetAlphaPresenceAsArray(bitmap);
            // Only the pixel with alpha 0 takes the colour. Sample, at alpha 128, is left as it
            // was.
            Bitmap result = AppScratchpadFilters.ReplaceAlphaPresenceWithColor(bitmap, alphas, light);

            Assert.Equal(new int[,] { { 0 }, { 128 } }, alphas);
            Assert.Equal(new int[] { light.ToArgb(), Sample.ToArgb() }, BitmapTestData.Read(result));
        }
    }
}

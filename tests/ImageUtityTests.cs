/*
 * Checks ImageUtity.TextToBitMap. With an empty rectangle the bitmap is sized to the text; with a
 * given rectangle it takes that size. The text is drawn dark on a white background.
 */
using System.Drawing;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class ImageUtityTests
    {
        [Fact]
        public void TextToBitMap_FitsTheTextOrTheGivenRectangle()
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 20))
            using (Bitmap one = ImageUtity.TextToBitMap("H", font, Rectangle.Empty, Color.Black, Color.White))
            using (Bitmap word = ImageUtity.TextToBitMap("HeadHunter", font, Rectangle.Empty, Color.Black, Color.White))
            using (Bitmap given = ImageUtity.TextToBitMap("HeadHunter", font, new Rectangle(0, 0, 50, 30), Color.Black, Color.White))
            {
                // Ten characters against one must be more than four times as wide. This loose
                // bound does not depend on the font's exact glyph widths.
                Assert.True(word.Width > 4 * one.Width);
                // The height depends on the font, not on the text's length.
                Assert.Equal(one.Height, word.Height);
                Assert.True(word.Height >= font.Height - 1);
                Assert.Equal(new Size(50, 30), given.Size);
                // The top-right pixel is white background, while HasDarkPixel must find some pixel
                // of the black text.
                Assert.Equal(Color.White.ToArgb(), word.GetPixel(word.Width - 1, 0).ToArgb());
                Assert.True(HasDarkPixel(word));
            }
        }

        private static bool HasDarkPixel(Bitmap bitmap)
        {
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    // Returns at the first pixel with brightness under 0.3.
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.3f)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}

/*
 * Checks ImageHelper's resizing and cropping on bitmaps drawn as green, red and blue bands. Each
 * output must be red at three sample points, which shows the kept region lies inside the red
 * middle band. DoConvert is tried with a stream, an image and a file path. GetCutResult and
 * CutImage take a crop rectangle and an optional output size. A wide source checks cropping at the
 * sides, and a small source checks that it is not enlarged.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class ImageHelperTests
    {
        /// <summary>
        /// Green, red and blue bands of a quarter, a half and a quarter, across the height or the
        /// width.
        /// </summary>
        private static Bitmap Bands(int width, int height, bool acrossHeight)
        {
            var bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                int length = acrossHeight ? height : width;
                Brush[] brushes = { Brushes.Lime, Brushes.Red, Brushes.Blue };
                // The bands start at 0, length/4 and 3·length/4, so for 400 pixels red spans 100
                // to 300.
                int[] starts = { 0, length / 4, length * 3 / 4, length };
                for (int i = 0; i < 3; i++)
                {
                    g.FillRectangle(brushes[i], acrossHeight
                        ? new Rectangle(0, starts[i], width, starts[i + 1] - starts[i])
                        : new Rectangle(starts[i], 0, starts[i + 1] - starts[i], height));
                }
            }
            return bitmap;
        }

        private static Bitmap Decode(byte[] bytes)
        {
            // The stream is not disposed, because a Bitmap built from a stream needs that stream
            // open for as long as the Bitmap is used.
            return new Bitmap(new MemoryStream(bytes));
        }

        private static void AssertAllRed(Bitmap image, Size size)
        {
            Assert.Equal(size, image.Size);
            // Samples are taken near two opposite corners, inset by 3 and 4 pixels, and at the
            // centre. Green or blue reaching either end or the middle fails the check.
            foreach (var point in new[] { new Point(3, 3), new Point(size.Width / 2, size.Height / 2), new Point(size.Width - 4, size.Height - 4) })
            {
                Color c = image.GetPixel(point.X, point.Y);
                // The loose thresholds accept a near-red pixel. The colour itself is the failure
                // message.
                Assert.True(c.R > 200 && c.G < 60 && c.B < 60, c.ToString());
            }
        }

        [Fact]
        public void ConvertAndCut_GiveTheRequestedPart()
        {
            var size = new Size(100, 50);
            using (Bitmap tall = Bands(400, 400, true))
            {
                var fromStream = new MemoryStream();
                var source = new MemoryStream();
                tall.Save(source, ImageFormat.Png);
                // The stream is rewound after saving so DoConvert reads the PNG from its start.
                source.Position = 0;
                // A 400×400 source to a 2:1 target is all red only if the kept rows lie within 100
                // to 300, the red band.
                ImageHelper.DoConvert(source, fromStream, 100, 50, 90);
                AssertAllRed(Decode(fromStream.ToArray()), size);

                var fromImage = new MemoryStream();
                ImageHelper.DoConvert(tall, fromImage, 100, 50, 90);
                AssertAllRed(Decode(fromImage.ToArray()), size);

                string file = Path.GetTempFileName();
                ImageHelper.DoConvert(tall, file, 100, 50, 90);
                AssertAllRed(Decode(File.ReadAllBytes(file)), size);

                // The 200×100 region at x 50, y 150 covers rows 150 to 250, inside the red band.
                // With no output size it keeps its own size.
                AssertAllRed(Decode(ImageHelper.GetCutResult(tall, 50, 150, 200, 100)), new Size(200, 100));
                // The two extra arguments scale the same region down to 100×50.
                AssertAllRed(Decode(ImageHelper.GetCutResult(tall, 50, 150, 200, 100, 100, 50)), size);
                ImageHelper.CutImage(tall, file, 50, 150, 200, 100, 100, 50);
                AssertAllRed(Decode(File.ReadAllBytes(file)), size);
                // The temp file was written twice, by DoConvert and then CutImage, and is removed
                // here.
                File.Delete(file);
            }
        }

        [Fact]
        public void DoConvert_CropsAWideSourceAtItsSides_AndLeavesASmallOneItsSize()
        {
            using (Bitmap wide = Bands(400, 100, false))
            using (Bitmap small = Bands(80, 40, false))
            {
                var output = new MemoryStream();
                // Here the bands are vertical, with red at columns 100 to 300. The 100×50 output
                // is all red only if the kept columns lie within that band.
                ImageHelper.DoConvert(wide, output, 100, 50, 90);
                AssertAllRed(Decode(output.ToArray()), new Size(100, 50));

                output = new MemoryStream();
                ImageHelper.DoConvert(small, output, 100, 50, 90);
                // 80×40 is smaller than the 100×50 target, and the output keeps 80×40 rather than
                // being scaled up.
                Assert.Equal(new Size(80, 40), Decode(output.ToArray()).Size);
            }
        }
    }
}

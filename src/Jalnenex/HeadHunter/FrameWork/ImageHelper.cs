/*
 * Crops and scales images with System.Drawing and writes the result as JPEG. The three DoConvert
 * overloads share one rule. An image that already fits inside AWidth by AHeight is saved as JPEG
 * at its own size. Any other image is cut to the centred region that has the target's
 * width-to-height ratio, drawn into a bitmap of exactly AWidth by AHeight, and encoded at quality
 * AQuality. GetCutResult copies a chosen rectangle of a source image to JPEG bytes; its
 * seven-argument form passes those bytes through DoConvert to reach an output size, and CutImage
 * writes that result to a file.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing.Drawing2D;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 图片转换类
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Owns the image it decodes from input and disposes it; both streams stay the caller's.
        /// </summary>
        public static void DoConvert(Stream input, Stream output, int AWidth, int AHeight, int AQuality)
        {
            using (Image InputImage = Image.FromStream(input))
            {
                // Both sides must fit for the early return. An image of 300×300 or smaller for a
                // 300×300 box is only re-saved as JPEG, at the default encoder quality rather than
                // AQuality. A 400×200 image goes on to be cropped and scaled.
                if (InputImage.Width <= AWidth && InputImage.Height <= AHeight)
                {
                    InputImage.Save(output, ImageFormat.Jpeg);
                    return;
                }
                double targetRatio = AWidth * 1.0 / AHeight;     //切面的宽高比例
                double originalRatio = InputImage.Width * 1.0 / InputImage.Height;   //原图片宽高比例      

                // When the source is wider than the target ratio, the crop keeps the full height
                // and narrows the width; otherwise it keeps the full width and shortens the
                // height. For 1200×600 into 300×300, targetRatio is 1 and originalRatio 2, so the
                // crop is 600×600 at x 300, y 0, then drawn down to 300×300. For 600×1200 into
                // 300×200, targetRatio is 1.5, so the crop is 600×400 at y 400.
                double cropWidth = (originalRatio > targetRatio ? InputImage.Height * targetRatio : InputImage.Width);   //相对位置                                                                   
                double cropHeight = (originalRatio > targetRatio ? InputImage.Height : InputImage.Width / targetRatio);   //相对位置
                // The offsets centre the crop: Convert.ToInt32 rounds to the nearest integer with
                // halves going to even, while the casts on the size truncate.
                Rectangle cropRect = new Rectangle(System.Convert.ToInt32((InputImage.Width - cropWidth) / 2),
                                                System.Convert.ToInt32((InputImage.Height - cropHeight) / 2),
                                    (int)cropWidth,
                                    (int)cropHeight);
                Rectangle targetRect = new Rectangle(0, 0, AWidth, AHeight);
                // Output is always exactly AWidth by AHeight, so a side smaller than the box is
                // enlarged: the 400×200 image becomes a centred 200×200 crop drawn up to 300×300.
                using (Image ImageObj = new Bitmap(AWidth, AHeight))
                {
                    using (Graphics OutGraphics = Graphics.FromImage(ImageObj))
                    {
                        OutGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        OutGraphics.SmoothingMode = SmoothingMode.HighQuality;
                        OutGraphics.DrawImage(InputImage, targetRect, cropRect, GraphicsUnit.Pixel);
                    }
                    ImageCodecInfo myImageCodecInfo = null;
                    ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                    // Takes the first installed encoder whose MIME type is image/jpeg, since a
                    // codec object is needed to pass the quality parameter.
                    foreach (ImageCodecInfo encoder in encoders)
                    {
                        if (encoder.MimeType == "image/jpeg")
                        {
                            myImageCodecInfo = encoder;
                            break;
                        }
                    }
                    EncoderParameters encoderParams = new EncoderParameters(1);
                    // JPEG quality runs from 0 to 100, with higher values giving better quality
                    // and larger output.
                    encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, AQuality);
                    ImageObj.Save(output, myImageCodecInfo, encoderParams);
                }
            }
        }

        /// <summary>
        /// Same steps as the stream overload, but inputImage belongs to the caller and is not
        /// disposed here.
        /// </summary>
        public static void DoConvert(Image inputImage, Stream output, int AWidth, int AHeight, int AQuality)
        {
            if (inputImage.Width <= AWidth && inputImage.Height <= AHeight)
            {
                inputImage.Save(output, ImageFormat.Jpeg);
                return;
            }
            double targetRatio = AWidth * 1.0 / AHeight;     //切面的宽高比例
            double originalRatio = inputImage.Width * 1.0 / inputImage.Height;   //原图片宽高比例      

            double cropWidth = (originalRatio > targetRatio ? inputImage.Height * targetRatio : inputImage.Width);   //相对位置                                                                   
            double cropHeight = (originalRatio > targetRatio ? inputImage.Height : inputImage.Width / targetRatio);   //相对位置
            Rectangle cropRect = new Rectangle(System.Convert.ToInt32((inputImage.Width - cropWidth) / 2d),
                                            System.Convert.ToInt32((inputImage.Height - cropHeight) / 2d),
                                (int)cropWidth,
                                (int)cropHeight);
            Rectangle targetRect = new Rectangle(0, 0, AWidth, AHeight);
            using (Image img = new Bitmap(AWidth, AHeight))
            {
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.DrawImage(inputImage, targetRect, cropRect, GraphicsUnit.Pixel);
                }
                ImageCodecInfo myImageCodecInfo = null;
                ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                foreach (ImageCodecInfo encoder in encoders)
                {
                    if (encoder.MimeType == "image/jpeg")
                    {
                        myImageCodecInfo = encoder;
                        break;
                    }
                }
                EncoderParameters encoderParams = new EncoderParameters(1);
                encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, AQuality);
                img.Save(output, myImageCodecInfo, encoderParams);
            }
        }

        /// <summary>
        /// Same steps again, writing to a file path; the file is JPEG-encoded whatever extension
        /// filename has.
        /// </summary>
        public static void DoConvert(Image inputImage, string filename, int AWidth, int AHeight, int AQuality)
        {
            if (inputImage.Width <= AWidth && inputImage.Height <= AHeight)
            {
                inputImage.Save(filename, ImageFormat.Jpeg);
                return;
            }
            double targetRatio = AWidth * 1.0 / AHeight;     //切面的宽高比例
            double originalRatio = inputImage.Width * 1.0 / inputImage.Height;   //原图片宽高比例      

            double cropWidth = (originalRatio > targetRatio ? inputImage.Height * targetRatio : inputImage.Width);   //相对位置                                                                   
            double cropHeight = (originalRatio > targetRatio ? inputImage.Height : inputImage.Width / targetRatio);   //相对位置
            Rectangle cropRect = new Rectangle(System.Convert.ToInt32((inputImage.Width - cropWidth) / 2d),
                                            System.Convert.ToInt32((inputImage.Height - cropHeight) / 2d),
                                (int)cropWidth,
                                (int)cropHeight);
            Rectangle targetRect = new Rectangle(0, 0, AWidth, AHeight);
            using (Image img = new Bitmap(AWidth, AHeight))
            {
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.DrawImage(inputImage, targetRect, cropRect, GraphicsUnit.Pixel);
                }
                ImageCodecInfo myImageCodecInfo = null;
                ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                foreach (ImageCodecInfo encoder in encoders)
                {
                    if (encoder.MimeType == "image/jpeg")
                    {
                        myImageCodecInfo = encoder;
                        break;
                    }
                }
                EncoderParameters encoderParams = new EncoderParameters(1);
                encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, AQuality);
                img.Save(filename, myImageCodecInfo, encoderParams);
            }
        }

        /// <summary>
        /// Copies the width by height region at (x, y) of srcImg into a new bitmap and stores it as
        /// JPEG in memory. It then runs DoConvert on that JPEG at quality 100 to reach outputWith
        /// by outputHeight. The region is therefore encoded twice, and if it already fits the
        /// output size DoConvert only re-saves it at its own size.
        /// </summary>
        public static byte[] GetCutResult(Image srcImg, int x, int y, int width, int height, int outputWith, int outputHeight)
        {
            using (var cuttedStream = new MemoryStream())
            {
                using (Image cut = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(cut))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        // Source and destination rectangles have the same size, so this is a
                        // straight pixel copy with no scaling.
                        g.DrawImage(
                            srcImg,
                            new Rectangle(0, 0, width, height),
                            new Rectangle(x, y, width, height),
                            GraphicsUnit.Pixel);
                    }
                    // 先将截图存储在内存流中
                    cut.Save(cuttedStream, ImageFormat.Jpeg);
                }
                // 再将内存流压缩转换为输出尺寸
                using (var convertedStream = new MemoryStream())
                {
                    // Save leaves the stream at its end; rewinding lets DoConvert decode from the
                    // first byte.
                    cuttedStream.Position = 0;
                    ImageHelper.DoConvert(cuttedStream, convertedStream, outputWith, outputHeight, 100);
                    using (var fsReader = new BinaryReader(convertedStream))
                    {
                        // DoConvert also leaves convertedStream at its end, so it is rewound
                        // before its full length is read out.
                        convertedStream.Position = 0;
                        return fsReader.ReadBytes((int)convertedStream.Length);
                    }
                }
            }
        }

        // outputWith 输出后截取图片的宽
        // outputHeight 输出后截图图片的高
        public static void CutImage(Image srcImg, string filename, int x, int y, int width, int height, int outputWith, int outputHeight)
        {
            // The bytes from GetCutResult are already JPEG and are decoded again here only so they
            // can be written to filename.
            using (Stream ConvertedStream = new MemoryStream(ImageHelper.GetCutResult(srcImg, x, y, width, height, outputWith, outputHeight)))
            {
                // An image from FromStream needs its stream open, so it is saved and disposed before
                // the using block closes the stream. Save(filename) keeps the decoded JPEG format
                // whatever the extension.
                using (Image sourceImg = Image.FromStream(ConvertedStream))
                {
                    sourceImg.Save(filename);
                }
            }
        }

        /// <summary>
        /// 截取图片
        /// </summary>
        /// <param name="srcImg">需要截取的原图</param>
        /// <param name="x">截取原图的起始X轴坐标</param>
        /// <param name="y">截取原图的起始Y轴坐标</param>
        /// <param name="width">截取图片的宽</param>
        /// <param name="height">截取图片的高</param>
        /// <returns>截取图片的流</returns>
        public static byte[] GetCutResult(Image srcImg, int x, int y, int width, int height)
        {
            using (var cuttedStream = new MemoryStream())
            {
                using (Image cut = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(cut))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.DrawImage(
                            srcImg,
                            new Rectangle(0, 0, width, height),
                            new Rectangle(x, y, width, height),
                            GraphicsUnit.Pixel);
                    }
                    // 先将截图存储在内存流中
                    cut.Save(cuttedStream, ImageFormat.Jpeg);
                }
                using (var fsReader = new BinaryReader(cuttedStream))
                {
                    // Save left the stream at its end, so it is rewound before the bytes are read
                    // back.
                    cuttedStream.Position = 0;
                    return fsReader.ReadBytes((int)cuttedStream.Length);
                }
            }
        }
    }
}

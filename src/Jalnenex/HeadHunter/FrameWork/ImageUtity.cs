/*
 * Draws a string onto a new bitmap with a solid background and returns it; the caller owns the
 * bitmap and must dispose it.
 */
using System.Drawing;

namespace Jalnenex.HeadHunter.FrameWork
{
    public class ImageUtity
    {
        /// <summary>
        /// 将文本转成图片
        /// </summary>
        /// <param name="font">字体</param>
        /// <param name="rect">图片大小，宽和高可以不定</param>
        /// <param name="fontColor"></param>
        /// <param name="backColor"></param>
        /// <returns></returns>
        public static Bitmap TextToBitMap(string text, Font font, Rectangle rect, Color fontColor, Color backColor)
        {
            Bitmap bitmap;
            StringFormat textFormat = new StringFormat(StringFormatFlags.NoClip);
            // Only Rectangle.Empty, with all four values zero, triggers sizing to the text. The
            // string is then measured on a throwaway 1×1 bitmap, and the width gets one extra
            // pixel because the cast drops the fraction: 52.7 becomes 53.
            if (rect == Rectangle.Empty)
            {
                bitmap = new Bitmap(1, 1);
                SizeF sizef;
                using (Graphics measuring = System.Drawing.Graphics.FromImage(bitmap))
                {
                    sizef = measuring.MeasureString(text, font, PointF.Empty, textFormat);
                }

                int width = (int)sizef.Width + 1;
                int height = (int)sizef.Height;
                rect = new Rectangle(0, 0, width, height);

                bitmap.Dispose();
                bitmap = new Bitmap(width, height);
            }
            else
            {
                // With a given rect, the bitmap is rect.Width by rect.Height, but filling and
                // drawing happen at rect's X and Y. A nonzero offset therefore pushes part of the
                // text past the bitmap's edge.
                bitmap = new Bitmap(rect.Width, rect.Height);
            }

            using (Graphics g = Graphics.FromImage(bitmap))
            using (SolidBrush backBrush = new SolidBrush(backColor))
            using (SolidBrush fontBrush = new SolidBrush(fontColor))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                g.FillRectangle(backBrush, rect);
                g.DrawString(text, font, fontBrush, rect, textFormat);
            }
            textFormat.Dispose();

            return bitmap;
        }
    }
}

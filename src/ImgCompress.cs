using System.Drawing;
using System.Drawing.Drawing2D;

namespace ImageBatchCompress
{
    /// <summary>
    /// 图片压缩
    /// </summary>
    public static class ImgCompress
    {
        /// <summary>
        /// Draws the source scaled into a new image of exactly newW x newH, in high quality.
        /// </summary>
        /// <param name="imgOriginal">原图片</param>
        /// <param name="newW">新宽度</param>
        /// <param name="newH">新高度</param>
        /// <returns>新图片</returns>
        public static Image GetImageThumb(Image imgOriginal, int newW, int newH)
        {
            Bitmap newImg = new Bitmap(newW, newH);
            using (Graphics g = Graphics.FromImage(newImg))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.DrawImage(imgOriginal, new Rectangle(0, 0, newW, newH),
                    new Rectangle(0, 0, imgOriginal.Width, imgOriginal.Height), GraphicsUnit.Pixel);
            }
            return newImg;
        }
    }
}

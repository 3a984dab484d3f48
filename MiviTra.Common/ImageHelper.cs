using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MiviTra.Common
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 生成缩略图并存为 JPEG。mode：W 指定宽、高按比例；H 指定高、宽按比例；其它为指定宽高
        /// </summary>
        public static void MakeThumbPhoto(Image image, string path, int width, int height, string mode)
        {
            int w = width, h = height;
            if (mode == "W")
                h = image.Height * width / image.Width;
            else if (mode == "H")
                w = image.Width * height / image.Height;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using (var bmp = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(image, 0, 0, w, h);
                }
                // Saved through a managed stream, so that under Mono MONO_IOMAP maps a path written with backslashes.
                using (var fs = File.Create(path))
                    bmp.Save(fs, ImageFormat.Jpeg);
            }
        }
    }
}

/*
 * Decodes an encoded image held in a byte array into a frozen WPF BitmapImage, optionally scaled
 * while decoding.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace AutoCADToolPalette
{
    /// <summary>
    /// 图片助手类
    /// </summary>
    public static class ImageHelper
    {

        /// <summary>
        /// 从字节数组创建BitmapImage
        /// </summary>
        public static BitmapImage ImageSourceForBitmap(byte[] imageBytes, int pixelWidth = 0, int pixelHeight = 0)
        {
            using (var memoryStream = new MemoryStream(imageBytes))
            {
                var bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = memoryStream;
                // OnLoad reads the whole stream during EndInit, so the image stays valid after the
                // using block disposes the MemoryStream.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                // A zero or negative size leaves that dimension unset; setting only one keeps the
                // aspect ratio.
                if (pixelWidth > 0) bitmapImage.DecodePixelWidth = pixelWidth;
                if (pixelHeight > 0) bitmapImage.DecodePixelHeight = pixelHeight;
                bitmapImage.EndInit();
                // A frozen image can be shared across threads.
                bitmapImage.Freeze();
                return bitmapImage;
            }
        }
    }
}

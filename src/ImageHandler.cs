/*
 * Resizes an image and returns it as PNG-encoded bytes held in memory. SaveImageToDatabase builds
 * a bitmap at the requested size and looks up the PNG codec through GetEncoder. It then saves the
 * bitmap into a memory stream and returns a copy of the stream's contents.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace EvsaNex
{
    public class ImageHandler
    {
        public byte[] SaveImageToDatabase(Image originalImage, Size newSize)
        {
            Bitmap resizedBitmap = new Bitmap(originalImage, newSize);
            using (MemoryStream ms = new MemoryStream())
            {
                ImageCodecInfo pngCodec = GetEncoder(ImageFormat.Png);
                EncoderParameters encoderParams = new EncoderParameters(1);
                encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 75L);
                resizedBitmap.Save(ms, pngCodec, encoderParams);

                byte[] imageData = ms.ToArray();

                return imageData;
            }
        }

        /// <summary>
        /// Scans the codecs from GetImageDecoders and returns the first whose FormatID equals the
        /// format's Guid, or null when none matches.
        /// </summary>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
    }
}

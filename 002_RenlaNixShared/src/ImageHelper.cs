/*
 * Converts images to Base64 text as PNG and back, so the output of one method can be fed to the
 * other.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace RenlaNix.Shared
{
    public static class ImageHelper
    {
        public static string ImageToBase64(Image image)
        {
            MemoryStream memoryStream=null;
            string result="";
            try
            {
                if (image == null)
                {
                    result=String.Empty;
                }
                else
                {
                    memoryStream = new MemoryStream();
                    // PNG is lossless, so decoding this text gives back the same pixels that were
                    // saved.
                    image.Save(memoryStream, ImageFormat.Png);
                    memoryStream.Position = 0;
                    result=Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            catch (Exception)
            {
                // Any failure while saving or encoding is swallowed and returns an empty string,
                // the same result as a null image, so callers cannot tell the two apart.
                result = String.Empty;
            }
            
            return result;
        }
        public static Image Base64ToImage(String base64)
        {
            // Null or empty text returns null instead of throwing, but malformed Base64 still
            // throws from FromBase64String.
            if (String.IsNullOrEmpty(base64))
            {
                return null;
            }
            else
            {
                // GDI+ expects the stream to stay open for the image's lifetime, so it is left
                // open here.
                var stream = new MemoryStream(Convert.FromBase64String(base64));
                return Image.FromStream(stream);
            }
        }
    }
}

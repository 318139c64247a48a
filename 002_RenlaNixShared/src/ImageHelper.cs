using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace RenlaNix.Shared
{
    public static class ImageHelper
    {
        /// <summary>
        /// Null image or any save failure yields an empty string rather than an exception, so
        /// callers must treat empty as no picture.
        /// </summary>
        public static string ImageToBase64(Image o)
        {
            MemoryStream memoryStream=null;
            string result="";
            try
            {
                if (o == null)
                {
                    result=String.Empty;
                }
                else
                {
                    memoryStream = new MemoryStream();
                    // Always re-encodes as PNG whatever the source format was, so the text
                    // round-trips losslessly.
                    o.Save(memoryStream, ImageFormat.Png);
                    memoryStream.Position = 0;
                    byte[] byteBuffer = memoryStream.ToArray();
                    result=Convert.ToBase64String(byteBuffer);
                }
            }
            catch (Exception)
            {
                result = String.Empty;
            }
            
            return result;
        }
        /// <summary>
        /// Null or empty text gives null; malformed base64 throws FormatException here, unlike the
        /// lenient encoder.
        /// </summary>
        public static Image Base64ToImage(String o)
        {
            if (String.IsNullOrEmpty(o))
            {
                return null;
            }
            else
            {
                var bytes = Convert.FromBase64String(o);
                // GDI+ expects the stream to stay open for the image's lifetime, so it is left
                // open here.
                var stream = new MemoryStream(bytes);
                return Image.FromStream(stream);
            }
        }
    }
}

/*
 * Round-trips an image through base64 text, saves the rebuilt copy to the second path, and prints
 * the RenlaNix.Shared file version.
 */
using System;
using System.Drawing;
using RenlaNix.Shared;

namespace ImageText
{
    // Usage: ImageText.exe <image file> <copy to write>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string text;
            // Image.FromFile keeps the file locked until it is disposed, so the source is released
            // before the copy is written.
            using (Image image = Image.FromFile(args[0]))
            {
                text = ImageHelper.ImageToBase64(image);
            }
            Console.WriteLine(text);

            using (Image copy = ImageHelper.Base64ToImage(text))
            {
                copy.Save(args[1]);
            }
            Console.WriteLine("RenlaNix.Shared file version: " + VersionHelper.GetFileFVersion());
        }
    }
}

/*
 * Turns settings text into base64 and back with AES under a fixed 32-byte key, which makes it
 * AES-256. Encryption writes a fresh random IV and then the cipher text into one buffer, and
 * decryption splits the first 16 bytes off as the IV.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Keystroke.TalvoniaPriceUtility
{
    // AES with the plug-in's own key; the text is base64 of a fresh IV followed by the cipher text.
    public class SimpleAES
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("OptinManager.ActPlugin.SettingsK");

        public string EncryptString(string text)
        {
            using (Aes aes = Aes.Create())
            using (var stream = new MemoryStream())
            {
                aes.Key = Key;
                stream.Write(aes.IV, 0, aes.IV.Length);
                using (var crypto = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
                    crypto.Write(plain, 0, plain.Length);
                }
                // The buffer is read only after the CryptoStream is disposed, because disposing
                // writes the final padded block. ToArray still works on the closed MemoryStream.
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        // Empty text, as for settings never saved, decrypts to empty text.
        public string DecryptString(string text)
        {
            if (String.IsNullOrEmpty(text))
                return "";

            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                // Example: five bytes of text pad to one 16-byte block, so data is 32 bytes, 16 of
                // IV and 16 of cipher text.
                aes.IV = data.Take(16).ToArray();
                using (var crypto = new CryptoStream(new MemoryStream(data, 16, data.Length - 16), aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var reader = new StreamReader(crypto, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }
    }
}

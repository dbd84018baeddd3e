/*
 * The Plain kind of IEncryptionService: text, bytes, files and streams pass through unchanged, and
 * only Compress changes its input, by gzipping it.
 */
using System.IO;

namespace App.Records
{
    /// <summary>
    /// The encryption service of EncryptionKind.Plain: values are stored as they are.
    /// </summary>
    public class PlainCipher : IEncryptionService
    {
        public EncryptionKind GetKind()
        {
            return EncryptionKind.Plain;
        }

        public string EncryptText(string text)
        {
            return text;
        }

        public string DecryptText(string text)
        {
            return text;
        }

        public byte[] EncryptBytes(byte[] data)
        {
            // Returns the same array, not a copy, so a caller that changes the result also changes
            // its input.
            return data;
        }

        public byte[] DecryptBytes(byte[] data)
        {
            return data;
        }

        public void WriteFile(string source, string destination)
        {
            File.Copy(source, destination, true);
        }

        public void Transform(Stream source, Stream destination)
        {
            source.CopyTo(destination);
        }

        /// <summary>
        /// Compression is still applied for this kind; only encryption is skipped.
        /// </summary>
        public byte[] Compress(byte[] data)
        {
            return AesCipher.Gzip(data);
        }
    }
}

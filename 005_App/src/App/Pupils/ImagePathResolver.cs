/*
 * Turns relative image paths into full ones by joining them with a base directory fixed at
 * construction; a rooted input path comes back unchanged.
 */
using System.IO;
using App.Records;

namespace App.Pupils
{
    public class ImagePathResolver : IImageEncryptor
    {
        public ImagePathResolver(string encryptedImagesPath)
        {
            EncryptedImagesPath = encryptedImagesPath;
        }

        public string ResolvePath(string sourcePath)
        {
            return Path.Combine(EncryptedImagesPath, sourcePath);
        }
        public string EncryptedImagesPath { get; }
    }
}

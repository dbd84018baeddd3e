/*
 * Resolves a path string from given content and exposes an EncryptedImagesPath string.
 */
using System.Security.Cryptography;

namespace App.Records
{
    public interface IImageEncryptor
    {
        string ResolvePath(string content);

        string EncryptedImagesPath { get; }
    }
}

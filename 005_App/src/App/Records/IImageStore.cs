/*
 * Image helper contract: OpenStore returns an IEncryptionService for a BlockCipherMode, an
 * EncryptionKind and an optional secret key, while the other members encode, encrypt, export, load
 * and save images.
 */
using System.Drawing;

namespace App.Records
{
    public interface IImageStore
    {
        IEncryptionService OpenStore(BlockCipherMode format, EncryptionKind encryptionType, string secretKey = null);

        byte[] EncodeImage(byte[] content, string extension);

        byte[] Encrypt(byte[] data, string password);

        byte[] ExportImage(byte[] data, string password);

        Image LoadImage(string path);

        void SaveImage(Image bitmap, string destFolder);
    }
}

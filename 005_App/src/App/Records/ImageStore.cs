using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

namespace App.Records
{
    /// <summary>
    /// The session's crypto provider: it hands out the text/byte encryption services the mappers
    /// use, encrypts whole files in the DatabaseEncryptor format, and reads and writes the pupil
    /// pictures, which lie encrypted under the session password in the images folder.
    /// </summary>
    public class ImageStore : IImageStore
    {
        private string password;

        public ImageStore(string password)
        {
            this.password = password ?? string.Empty;
        }

        /// <summary>EncryptionKind.Aes gives AES under the key (or the session password); any other kind stores values as they are.</summary>
        public IEncryptionService OpenStore(BlockCipherMode format, EncryptionKind encryptionType, string secretKey = null)
        {
            if (encryptionType != EncryptionKind.Aes)
            {
                return new PlainCipher();
            }
            CipherMode mode = format == BlockCipherMode.Ecb ? CipherMode.ECB : format == BlockCipherMode.Cfb ? CipherMode.CFB : CipherMode.CBC;
            return new AesCipher(secretKey ?? password, mode);
        }

        /// <summary>
        /// After a password change: the pictures of the images folder are encrypted again under the
        /// new password, which the store uses from then on. Their new write times make the image
        /// container outdated, so the next save writes it under the new password as well.
        /// </summary>
        public void ChangePassword(string imagesFolder, string newPassword)
        {
            if (newPassword == password)
            {
                return;
            }
            foreach (string file in Directory.GetFiles(imagesFolder))
            {
                byte[] data = File.ReadAllBytes(file);
                if (DatabaseEncryptor.IsEncrypted(data))
                {
                    File.WriteAllBytes(file, new DatabaseEncryptor(newPassword, false).Encrypt(new DatabaseEncryptor(password, false).Decrypt(data)));
                }
            }
            password = newPassword;
        }

        public byte[] Encrypt(byte[] data, string filePassword)
        {
            return new DatabaseEncryptor(filePassword, false).Encrypt(data);
        }

        /// <summary>The bytes of a picture file of the images folder encrypted under another password (an image container's); an unencrypted one stays as it is.</summary>
        public byte[] ExportImage(byte[] data, string filePassword)
        {
            return DatabaseEncryptor.IsEncrypted(data) ? new DatabaseEncryptor(filePassword, false).Encrypt(new DatabaseEncryptor(password, false).Decrypt(data)) : data;
        }

        /// <summary>The bytes of a picture file as they are stored in the images folder.</summary>
        public byte[] EncodeImage(byte[] content, string extension)
        {
            return new DatabaseEncryptor(password, false).Encrypt(content);
        }

        public Image LoadImage(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            if (DatabaseEncryptor.IsEncrypted(data))
            {
                data = new DatabaseEncryptor(password, false).Decrypt(data);
            }
            using (MemoryStream stream = new MemoryStream(data))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        /// <summary>Writes the picture as PNG, encrypted, to the given file path.</summary>
        public void SaveImage(Image bitmap, string destFolder)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                string folder = Path.GetDirectoryName(destFolder);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                File.WriteAllBytes(destFolder, EncodeImage(stream.ToArray(), ".png"));
            }
        }
    }
}

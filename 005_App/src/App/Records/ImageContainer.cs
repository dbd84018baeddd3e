using System.IO;
using System.Text;

namespace App.Records
{
    /// <summary>
    /// The image container beside a database file: all files of the images folder packed into
    /// one file (count, then name, length and bytes of each file), encrypted as a whole through
    /// IImageStore.Encrypt.
    /// </summary>
    public static class ImageContainer
    {
        /// <summary>
        /// True when the container is missing or older than the images folder (a file added or
        /// removed) or than a file in it. The crypto service is not needed for this check.
        /// </summary>
        public static bool IsOutdated(IEncryptionService crypto, string containerFileName, string imagesFolder)
        {
            if (!File.Exists(containerFileName))
            {
                return true;
            }
            System.DateTime written = File.GetLastWriteTimeUtc(containerFileName);
            if (Directory.GetLastWriteTimeUtc(imagesFolder) > written)
            {
                return true;
            }
            foreach (string file in Directory.GetFiles(imagesFolder))
            {
                if (File.GetLastWriteTimeUtc(file) > written)
                {
                    return true;
                }
            }
            return false;
        }

        public static void Write(IImageStore store, string containerFileName, string imagesFolder, string password)
        {
            string[] files = Directory.GetFiles(imagesFolder);
            using (MemoryStream buffer = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(buffer, Encoding.UTF8, true))
                {
                    writer.Write(files.Length);
                    foreach (string file in files)
                    {
                        byte[] content = File.ReadAllBytes(file);
                        writer.Write(Path.GetFileName(file));
                        writer.Write(content.Length);
                        writer.Write(content);
                    }
                }
                File.WriteAllBytes(containerFileName, store.Encrypt(buffer.ToArray(), password));
            }
        }

        /// <summary>Unpacks a container written by Write into the images folder.</summary>
        public static void Extract(string containerFileName, string imagesFolder, string password)
        {
            byte[] plain = new DatabaseEncryptor(password, false).Decrypt(File.ReadAllBytes(containerFileName));
            Directory.CreateDirectory(imagesFolder);
            using (BinaryReader reader = new BinaryReader(new MemoryStream(plain), Encoding.UTF8))
            {
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    string name = Path.GetFileName(reader.ReadString());
                    int length = reader.ReadInt32();
                    File.WriteAllBytes(Path.Combine(imagesFolder, name), reader.ReadBytes(length));
                }
            }
        }
    }
}

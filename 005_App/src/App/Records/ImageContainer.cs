using System.IO;
using System.Text;

namespace App.Records
{
    /// <summary>
    /// The image container beside a database file: all files of the images folder packed into
    /// one file (count, then name, length and bytes of each file, a picture encrypted under the
    /// container's password through IImageStore.ExportImage), encrypted as a whole through
    /// IImageStore.Encrypt, behind the 4 bytes "SLRC". Write never replaces a file without that
    /// marker, so a container name that comes out equal to the database's own name cannot
    /// overwrite the database.
    /// </summary>
    public static class ImageContainer
    {
        private static readonly byte[] Marker = Encoding.ASCII.GetBytes("SLRC");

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
            if (File.Exists(containerFileName) && !IsContainer(containerFileName))
            {
                throw new IOException("Not replaced, the file is no image container: " + containerFileName);
            }
            string[] files = Directory.GetFiles(imagesFolder);
            using (MemoryStream buffer = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(buffer, Encoding.UTF8, true))
                {
                    writer.Write(files.Length);
                    foreach (string file in files)
                    {
                        byte[] content = store.ExportImage(File.ReadAllBytes(file), password);
                        writer.Write(Path.GetFileName(file));
                        writer.Write(content.Length);
                        writer.Write(content);
                    }
                }
                byte[] body = store.Encrypt(buffer.ToArray(), password);
                using (FileStream output = File.Create(containerFileName))
                {
                    output.Write(Marker, 0, Marker.Length);
                    output.Write(body, 0, body.Length);
                }
            }
        }

        /// <summary>Unpacks a container written by Write into the images folder.</summary>
        public static void Extract(string containerFileName, string imagesFolder, string password)
        {
            byte[] content = File.ReadAllBytes(containerFileName);
            if (!StartsWithMarker(content))
            {
                throw new InvalidDataException("The file is no image container: " + containerFileName);
            }
            byte[] body = new byte[content.Length - Marker.Length];
            System.Buffer.BlockCopy(content, Marker.Length, body, 0, body.Length);
            byte[] plain = new DatabaseEncryptor(password, false).Decrypt(body);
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

        public static bool IsContainer(string fileName)
        {
            byte[] head = new byte[Marker.Length];
            using (FileStream input = File.OpenRead(fileName))
            {
                return input.Read(head, 0, head.Length) == head.Length && StartsWithMarker(head);
            }
        }

        private static bool StartsWithMarker(byte[] content)
        {
            if (content.Length < Marker.Length)
            {
                return false;
            }
            for (int i = 0; i < Marker.Length; i++)
            {
                if (content[i] != Marker[i]) return false;
            }
            return true;
        }
    }
}

using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using Entities;

namespace App.Records
{
    /// <summary>
    /// The picture controller: reads and writes pupil pictures in the session's images folder
    /// through the image store (files are encrypted there). A pupil without a readable picture
    /// gets a blank placeholder and isDefault true. The callers use several names for the read.
    /// </summary>
    public class ImageHelper
    {
        private readonly IImageEncryptor paths;
        private readonly IImageStore store;

        public ImageHelper(IImageEncryptor paths, IImageStore store)
        {
            this.paths = paths;
            this.store = store;
        }

        /// <summary>imageName is a file name in the images folder or a full path.</summary>
        public Image LoadImage(string imageName, Pupil pupil, out bool isDefault)
        {
            if (!string.IsNullOrEmpty(imageName))
            {
                string path = paths.ResolvePath(imageName);
                if (File.Exists(path))
                {
                    try
                    {
                        Image image = store.LoadImage(path);
                        isDefault = false;
                        return image;
                    }
                    catch (Exception ex) when (ex is ArgumentException || ex is System.Security.Cryptography.CryptographicException || ex is IOException)
                    {
                        // An unreadable file is shown like a missing one.
                    }
                }
            }
            isDefault = true;
            return Placeholder(96);
        }

        public Image GetPupilImage(string imageName, Pupil pupil, out bool isDefault) => LoadImage(imageName, pupil, out isDefault);

        public Image GetImage(string imageName, Pupil pupil, out bool isDefault) => LoadImage(imageName, pupil, out isDefault);

        public Image GetPicture(string imageName, Pupil pupil, out bool isDefault) => LoadImage(imageName, pupil, out isDefault);

        public Image LoadPicture(string imageName, Pupil pupil, out bool isDefault) => LoadImage(imageName, pupil, out isDefault);

        public Image DecryptImage(string imageName, Pupil pupil, out bool isDefault) => LoadImage(imageName, pupil, out isDefault);


        /// <summary>
        /// Stores the picture under the file name (a new name when it is empty) and returns the
        /// name; a null picture deletes the file.
        /// </summary>
        public string EncryptImage(string imageName, Image image)
        {
            if (string.IsNullOrEmpty(imageName))
            {
                imageName = Guid.NewGuid().ToString("N") + ".png";
            }
            string path = paths.ResolvePath(imageName);
            if (image == null)
            {
                File.Delete(path);
            }
            else
            {
                store.SaveImage(image, path);
            }
            return imageName;
        }

        /// <summary>
        /// An icon embedded in the program under that file name, else a blank placeholder of the
        /// size asked (32 x 32 by default).
        /// </summary>
        public static Image GetIcon(string name, Size? size)
        {
            Assembly assembly = typeof(ImageHelper).Assembly;
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (resource.EndsWith(name, StringComparison.OrdinalIgnoreCase))
                {
                    using (Stream stream = assembly.GetManifestResourceStream(resource))
                    using (Image image = Image.FromStream(stream))
                    {
                        return size.HasValue ? new Bitmap(image, size.Value) : new Bitmap(image);
                    }
                }
            }
            return Placeholder(size?.Width ?? 32);
        }

        private static Image Placeholder(int side)
        {
            Bitmap bitmap = new Bitmap(side, side);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Gainsboro);
            }
            return bitmap;
        }
    }
}

/*
 * Imports pupil pictures from a folder: every image file whose name is a pupil's name (first and
 * last name in either order, separated by space, underscore, comma or dot; case ignored) becomes
 * that pupil's picture. A summary says how many pictures were taken and which pupils got none.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Entities;
    using AppContext = ClassBook.Forms.AppContext;

    public static class PictureImporter
    {
        /// <summary>
        /// Compared with the lower-cased extension, so upper-case names such as .JPG match as well.
        /// Other files in the folder are skipped.
        /// </summary>
        private static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };

        public static void ImportPictures(int classId, AppContext context, IWin32Window owner)
        {
            string folder;
            using (var dialog = new FolderBrowserDialog { Description = "Ordner mit den Schülerbildern wählen (Dateiname = Vorname Nachname)" })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return;
                }
                folder = dialog.SelectedPath;
            }
            // Reads only the chosen folder itself, without subfolders. Files whose names normalize
            // alike, such as 'A B.jpg' and 'a_b.png', share one key, and the first file in
            // Directory.GetFiles order wins.
            Dictionary<string, string> files = Directory.GetFiles(folder)
                .Where(f => imageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .GroupBy(f => normalize(Path.GetFileNameWithoutExtension(f)))
                .ToDictionary(g => g.Key, g => g.First());

            int imported = 0;
            var missing = new List<string>();
            // The pupil list is materialized before the loop, which saves pupils while it runs.
            foreach (Pupil pupil in context.ControllerManager.PupilController.GetPupilsFromClass(classId).ToList())
            {
                string file;
                // The first-last order is tried first and the last-first order second. A pupil
                // matched by neither is listed as missing and skipped.
                if (!files.TryGetValue(normalize(pupil.FirstName + " " + pupil.LastName), out file) &&
                    !files.TryGetValue(normalize(pupil.LastName + " " + pupil.FirstName), out file))
                {
                    missing.Add(pupil.FirstName + " " + pupil.LastName);
                    continue;
                }
                using (Image image = Image.FromFile(file))
                {
                    // A pupil without an image name gets a new GUID-based .jpg name, which is
                    // saved before the picture is stored under it.
                    if (string.IsNullOrEmpty(pupil.Image))
                    {
                        pupil.Image = Guid.NewGuid().ToString("N") + ".jpg";
                        context.ControllerManager.PupilController.Save(pupil);
                    }
                    // The loaded image is handed to PictureController.EncryptImage under the
                    // pupil's image name, then disposed when the using block ends.
                    context.ControllerManager.PictureController.EncryptImage(pupil.Image, image);
                }
                imported++;
            }

            var text = new StringBuilder();
            text.AppendLine(imported + " Bilder übernommen.");
            if (missing.Count > 0)
            {
                text.AppendLine("Ohne Bild: " + string.Join(", ", missing));
            }
            MessageBox.Show(owner, text.ToString(), "Bilder importieren", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Lower-cases the name, splits it on space, underscore, comma, dot and hyphen, and joins
        /// the parts with single spaces. For example, 'First__LAST' and 'first-last' both become
        /// 'first last', and null gives an empty string.
        /// </summary>
        private static string normalize(string name)
        {
            var parts = (name ?? string.Empty).ToLowerInvariant().Split(new[] { ' ', '_', ',', '.', '-' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", parts);
        }
    }
}

/*
 * Lists the archives (database copies) in the archive folder with their dates and sizes; an
 * archive can be deleted or the folder opened.
 */
namespace Selriro.UserInterface
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class ArchiveManagerForm : Form
    {
        /// <summary>
        /// Single selection only, so deleteSelected can work on SelectedItems[0].
        /// </summary>
        private readonly ListView list = new ListView { View = View.Details, FullRowSelect = true, Height = 300, MultiSelect = false };
        private readonly string folder;

        private ArchiveManagerForm(string folder)
        {
            this.folder = folder;
            var layout = new DialogLayout(this, "Archive", 560);
            list.Columns.Add("Datei", 260);
            list.Columns.Add("Datum", 130);
            list.Columns.Add("Größe", 80);
            layout.Row(null, list);
            layout.Button("Schließen", DialogResult.Cancel);
            layout.Button("Löschen", DialogResult.None, (s, e) => deleteSelected());
            // Hands the folder path to Process.Start, which opens it in the shell.
            layout.Button("Ordner öffnen", DialogResult.None, (s, e) => Process.Start(folder));
            // The list is filled once here and again after each delete.
            fill();
        }

        public static void ShowArchives(IWin32Window owner, string archiveFolder)
        {
            // The form is disposed when the modal dialog closes.
            using (var form = new ArchiveManagerForm(archiveFolder))
            {
                form.ShowDialog(owner);
            }
        }

        private void fill()
        {
            list.Items.Clear();
            // A folder that does not exist leaves the list empty instead of throwing.
            if (!Directory.Exists(folder))
            {
                return;
            }
            // Every file in the folder is listed, not only .db3 archives, with the newest write
            // time first.
            foreach (FileInfo file in new DirectoryInfo(folder).GetFiles().OrderByDescending(f => f.LastWriteTime))
            {
                // Size uses integer division, so 1500 bytes shows as 1 KB and anything under 1024
                // bytes shows as 0 KB; Tag holds the full path used for deletion.
                var item = new ListViewItem(new[] { file.Name, file.LastWriteTime.ToString("g"), (file.Length / 1024) + " KB" }) { Tag = file.FullName };
                list.Items.Add(item);
            }
        }

        private void deleteSelected()
        {
            if (list.SelectedItems.Count == 0)
            {
                return;
            }
            string path = (string)list.SelectedItems[0].Tag;
            // Deletes only after the user answers Yes, then rebuilds the list so the removed row
            // disappears.
            if (MessageBox.Show(this, "Archiv " + Path.GetFileName(path) + " löschen?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                File.Delete(path);
                fill();
            }
        }
    }
}

/*
 * Asks what to fetch from the handheld: its address, the local file the database is written to
 * and whether the picture database comes along.
 */
namespace Selriro.UserInterface
{
    using System.Threading;
    using System.Windows.Forms;
    using ClassBook.Forms;
    using Selriro.Core;

    /// <summary>
    /// The controls are bound to EditValue. On OK, closing checks the input and saves the chosen
    /// path before the caller reads EditValue.
    /// </summary>
    public class HandyDownloadForm : Form
    {
        private readonly TextBox addressText = new TextBox();
        private readonly TextBox fileText;
        private readonly CheckBox picturesCheck = new CheckBox { Text = "Bilder laden", AutoSize = true };

        public HandyDownloadForm()
        {
            // EditValue must exist before the bindings below, which attach to it.
            EditValue = DatabaseFileSelector.Create(SynchronizationContext.Current);
            var layout = new DialogLayout(this, "Datenbank vom Handy laden");
            layout.Row("Handy (IP oder Name):", addressText);
            fileText = layout.PathRow("Speichern als:", current =>
            {
                // The browse button opens a save dialog, since the downloaded database is written
                // to the chosen path.
                using (SaveFileDialog dialog = LicenseDialogs.CreateDefaultSaveDatabaseDialog(current, false))
                {
                    return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
                }
            });
            layout.Row(null, picturesCheck);
            layout.OkCancel();
            // OnPropertyChanged writes each keystroke into EditValue, so OnFormClosing sees the
            // current text even while the box still has focus.
            addressText.DataBindings.Add(nameof(TextBox.Text), EditValue, nameof(DatabaseFileSelector.IpOrHostName), false, DataSourceUpdateMode.OnPropertyChanged);
            fileText.DataBindings.Add(nameof(TextBox.Text), EditValue, nameof(DatabaseFileSelector.SelectedFileName), false, DataSourceUpdateMode.OnPropertyChanged);
            picturesCheck.DataBindings.Add(nameof(CheckBox.Checked), EditValue, nameof(DatabaseFileSelector.DownloadImageDatabase), false, DataSourceUpdateMode.OnPropertyChanged);
        }

        public DatabaseFileSelector EditValue { get; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Cancel or closing the window skips the check and the save.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            // Both the address and the target file must be non-blank. Otherwise a message is shown
            // and e.Cancel keeps the dialog open.
            if (string.IsNullOrWhiteSpace(EditValue.IpOrHostName) || string.IsNullOrWhiteSpace(EditValue.SelectedFileName))
            {
                MessageBox.Show(this, "Bitte Adresse und Zieldatei angeben.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }
            // The path is saved only after the check has passed on OK.
            EditValue.SaveDatabasePath();
        }
    }
}

/*
 * Asked at the start when no default database exists, and from the menu: create a new database
 * file (path, password twice) or open an existing one. OK is refused while the choice is
 * incomplete.
 */
namespace Selriro.UserInterface
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Selriro.Core;

    /// <summary>
    /// The caller passes a NewDocumentModel through EditValue. Closing with OK checks the chosen
    /// option and copies the fields back into that model. With no model, OK closes without a check.
    /// </summary>
    public class NewDocumentForm : Form
    {
        private readonly RadioButton createRadio = new RadioButton { Text = "Neue Datenbank anlegen", AutoSize = true };
        private readonly RadioButton openRadio = new RadioButton { Text = "Vorhandene Datenbank öffnen", AutoSize = true };
        private readonly TextBox newPathText;
        private readonly TextBox passwordText = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox passwordRepeatText = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox existingPathText;
        private NewDocumentModel editValue;

        public NewDocumentForm()
        {
            var layout = new DialogLayout(this, "Datenbank");
            // Both radio buttons sit in the same layout table, so checking one unchecks the other.
            layout.Row(null, createRadio);
            // The new database path uses a save dialog. The existing path below uses an open
            // dialog that only accepts files that exist.
            newPathText = layout.PathRow("Datei:", current =>
            {
                using (SaveFileDialog dialog = LicenseDialogs.CreateDefaultSaveDatabaseDialog(current, false))
                {
                    return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
                }
            });
            layout.Row("Kennwort:", passwordText);
            layout.Row("Wiederholen:", passwordRepeatText);
            layout.Row(null, openRadio);
            existingPathText = layout.PathRow("Datei:", current =>
            {
                using (OpenFileDialog dialog = LicenseDialogs.CreateOpenFileDialog(current, true))
                {
                    dialog.CheckFileExists = true;
                    return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
                }
            });
            layout.OkCancel();
            // Each radio's CheckedChanged refreshes which rows can be edited.
            createRadio.CheckedChanged += (s, e) => updateEnabled();
            openRadio.CheckedChanged += (s, e) => updateEnabled();
        }

        public NewDocumentModel EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                // A null model leaves the controls as they were.
                if (value == null)
                {
                    return;
                }
                // If the model sets neither flag, no radio is checked, and OK then runs the check
                // for an existing file.
                createRadio.Checked = value.IsCreateNewDatabase;
                openRadio.Checked = value.IsOpenExistingDatabase;
                newPathText.Text = value.NewDatabasePath;
                passwordText.Text = value.Password;
                // The password fills both boxes, so the repeat matches until the user changes one.
                passwordRepeatText.Text = value.Password;
                existingPathText.Text = value.ExistingDatabasePath;
                // Called explicitly because setting Checked to its current value raises no
                // CheckedChanged.
                updateEnabled();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only OK with a model is checked and copied back. Cancel closes without touching the
            // model.
            if (DialogResult != DialogResult.OK || editValue == null)
            {
                return;
            }
            string error = null;
            // Creating needs a non-blank path and two equal passwords. Two empty passwords also
            // pass.
            if (createRadio.Checked)
            {
                if (string.IsNullOrWhiteSpace(newPathText.Text))
                {
                    error = "Bitte einen Dateinamen für die neue Datenbank angeben.";
                }
                else if (passwordText.Text != passwordRepeatText.Text)
                {
                    error = "Die Kennwörter stimmen nicht überein.";
                }
            }
            else if (!File.Exists(existingPathText.Text))
            {
                error = "Die gewählte Datenbankdatei gibt es nicht.";
            }
            if (error != null)
            {
                MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // e.Cancel keeps the dialog open so the user can correct the input.
                e.Cancel = true;
                return;
            }
            // Only IsCreateNewDatabase records the choice. Both paths and the password are copied
            // whichever option is chosen.
            editValue.IsCreateNewDatabase = createRadio.Checked;
            editValue.NewDatabasePath = newPathText.Text;
            editValue.Password = passwordText.Text;
            editValue.ExistingDatabasePath = existingPathText.Text;
        }

        private void updateEnabled()
        {
            // Parent is the PathRow panel, so each path box and its "..." button are enabled or
            // disabled together.
            newPathText.Parent.Enabled = passwordText.Enabled = passwordRepeatText.Enabled = createRadio.Checked;
            existingPathText.Parent.Enabled = openRadio.Checked;
        }
    }
}

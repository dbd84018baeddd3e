/*
 * Edits the database settings: the default database file opened at start, its password and
 * whether that password is stored. Saved on OK.
 */
namespace Selriro.UserInterface
{
    using System.Windows.Forms;
    using Selriro.Core;

    /// <summary>
    /// Edits the stored database settings. The static EditDatabaseSettings creates, fills and shows
    /// the form, and writes the values back after OK; the instance on its own only builds the
    /// controls.
    /// </summary>
    public class DatabaseSettingsForm : Form
    {
        private readonly TextBox fileText;
        private readonly TextBox passwordText = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox storeCheck = new CheckBox { Text = "Kennwort speichern", AutoSize = true };

        public DatabaseSettingsForm()
        {
            var layout = new DialogLayout(this, "Datenbankeinstellungen");
            // The browse callback gets the current path as its start value and returns null when
            // the file dialog is cancelled, which leaves the text box as it was.
            fileText = layout.PathRow("Standarddatenbank:", current =>
            {
                using (OpenFileDialog dialog = LicenseDialogs.CreateOpenFileDialog(current, true))
                {
                    return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
                }
            });
            layout.Row("Kennwort:", passwordText);
            layout.Row(null, storeCheck);
            layout.OkCancel();
        }

        public static void EditDatabaseSettings(IWin32Window owner)
        {
            // When LoadDatabaseSettings returns null, CreateDefault supplies a settings object, so
            // the form always has one to fill and to save.
            DatabaseSettings settings = SelriroApplication.LoadDatabaseSettings() ?? DatabaseSettings.CreateDefault();
            using (var form = new DatabaseSettingsForm())
            {
                form.fileText.Text = settings.DatabaseFileName;
                form.passwordText.Text = settings.Password;
                form.storeCheck.Checked = settings.UseStoredPassword;
                // Only OK copies the controls back and saves. Cancel or closing the window leaves
                // the stored settings as they were.
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    settings.DatabaseFileName = form.fileText.Text;
                    // The password text is copied whether or not the check box is ticked;
                    // storeCheck only sets UseStoredPassword.
                    settings.Password = form.passwordText.Text;
                    settings.UseStoredPassword = form.storeCheck.Checked;
                    SelriroApplication.SaveDatabaseSettings(settings);
                }
            }
        }
    }
}

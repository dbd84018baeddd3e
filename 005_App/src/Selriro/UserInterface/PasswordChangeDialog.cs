/*
 * Changes the stored database password: the current password must be typed correctly and the
 * new one twice; when the open database is the default one, the new password is then kept in the
 * database settings (used at the next open).
 */
namespace Selriro.UserInterface
{
    using System.Windows.Forms;

    public class PasswordChangeDialog : Form
    {
        private readonly TextBox currentText = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox newText = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox repeatText = new TextBox { UseSystemPasswordChar = true };
        private readonly string currentPassword;

        private PasswordChangeDialog(string currentPassword)
        {
            this.currentPassword = currentPassword ?? string.Empty;
            var layout = new DialogLayout(this, "Kennwort ändern");
            layout.Row("Aktuelles Kennwort:", currentText);
            layout.Row("Neues Kennwort:", newText);
            layout.Row("Wiederholen:", repeatText);
            layout.OkCancel();
        }

        public string NewPassword
        {
            get { return newText.Text; }
        }

        /// <summary>Shows the dialog; returns the new password, or null when cancelled.</summary>
        public static string Create(IWin32Window owner, string currentPassword, string databaseFileName)
        {
            using (var dialog = new PasswordChangeDialog(currentPassword))
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return null;
                }
                DatabaseSettings settings = SelriroApplication.LoadDatabaseSettings();
                if (settings != null && settings.DatabaseFileName == databaseFileName)
                {
                    settings.Password = dialog.NewPassword;
                    SelriroApplication.SaveDatabaseSettings(settings);
                }
                return dialog.NewPassword;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            string error = null;
            if (currentText.Text != currentPassword)
            {
                error = "Das aktuelle Kennwort ist falsch.";
            }
            else if (newText.Text != repeatText.Text)
            {
                error = "Die neuen Kennwörter stimmen nicht überein.";
            }
            if (error != null)
            {
                MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }
    }
}

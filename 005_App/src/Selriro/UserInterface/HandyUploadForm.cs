/*
 * Asks where to send the database: the handheld's address and whether pictures go along.
 */
namespace Selriro.UserInterface
{
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The address and the picture choice are bound to EditValue, which the caller reads after OK.
    /// Closing with OK requires an address.
    /// </summary>
    public class HandyUploadForm : Form
    {
        private readonly TextBox addressText = new TextBox();
        private readonly CheckBox picturesCheck = new CheckBox { Text = "Bilder mitsenden", AutoSize = true };

        public HandyUploadForm()
        {
            // IncludePictures starts true in HandyConnectionSettings, so the check box opens
            // ticked.
            EditValue = new HandyConnectionSettings(SynchronizationContext.Current);
            var layout = new DialogLayout(this, "Datenbank auf das Handy übertragen");
            layout.Row("Handy (IP oder Name):", addressText);
            layout.Row(null, picturesCheck);
            layout.OkCancel();
            // Both bindings write on every change, so the closing check reads the current address.
            addressText.DataBindings.Add(nameof(TextBox.Text), EditValue, nameof(HandyConnectionSettings.IpOrHostName), false, DataSourceUpdateMode.OnPropertyChanged);
            picturesCheck.DataBindings.Add(nameof(CheckBox.Checked), EditValue, nameof(HandyConnectionSettings.IncludePictures), false, DataSourceUpdateMode.OnPropertyChanged);
        }

        public HandyConnectionSettings EditValue { get; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Only OK is checked, and only for a blank address. e.Cancel then keeps the dialog
            // open.
            if (DialogResult == DialogResult.OK && string.IsNullOrWhiteSpace(EditValue.IpOrHostName))
            {
                MessageBox.Show(this, "Bitte die Adresse des Handys angeben.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }
    }
}

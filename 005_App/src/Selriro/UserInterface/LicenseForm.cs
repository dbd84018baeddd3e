/*
 * Shows the licence (holder, e-mail, validity, GUID) and this machine's hardware ID, which a
 * licence request names.
 */
namespace Selriro.UserInterface
{
    using System.Windows.Forms;
    using Selriro.Core;

    /// <summary>
    /// The form only displays data. Everything shown comes in through the EditValue setter, and
    /// nothing is written back.
    /// </summary>
    public class LicenseForm : Form
    {
        /// <summary>
        /// Each box is read-only, which still lets the user select and copy the text, such as the
        /// hardware ID.
        /// </summary>
        private readonly TextBox ownerText = readOnly();
        private readonly TextBox emailText = readOnly();
        private readonly TextBox startText = readOnly();
        private readonly TextBox endText = readOnly();
        private readonly TextBox guidText = readOnly();
        private readonly TextBox hardwareText = readOnly();
        private LicenseViewModel editValue;

        public LicenseForm()
        {
            var layout = new DialogLayout(this, "Lizenz");
            layout.Row("Lizenznehmer:", ownerText);
            layout.Row("E-Mail:", emailText);
            layout.Row("Gültig ab:", startText);
            layout.Row("Gültig bis:", endText);
            layout.Row("Lizenz-ID:", guidText);
            layout.Row("Hardware-ID:", hardwareText);
            // The only button returns Cancel, so it becomes the CancelButton and Esc closes the
            // form. No AcceptButton is set.
            layout.Button("Schließen", DialogResult.Cancel);
        }

        public LicenseViewModel EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                // A null EditValue clears every box, because each value?. expression gives null.
                ownerText.Text = value?.LicenseOwner;
                emailText.Text = value?.LicenseOwnerEMail;
                // The dates are shown in the current culture's short date format.
                startText.Text = value?.StartDate.ToShortDateString();
                endText.Text = value?.ExpiryDate.ToShortDateString();
                guidText.Text = value?.Guid;
                hardwareText.Text = value?.HardwareId;
            }
        }

        private static TextBox readOnly()
        {
            return new TextBox { ReadOnly = true };
        }
    }
}

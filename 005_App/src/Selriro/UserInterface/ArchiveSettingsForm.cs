/*
 * Edits the archive settings in the ArchiveSettingsControl and saves them on OK.
 */
namespace Selriro.UserInterface
{
    using System.Windows.Forms;
    using global::App.Grades;
    using Selriro.UserInterface.Archive;

    public class ArchiveSettingsForm : Form
    {
        private readonly ArchiveSettingsControl control = new ArchiveSettingsControl();

        public ArchiveSettingsForm()
        {
            var layout = new DialogLayout(this, "Archiveinstellungen");
            layout.Row(null, control);
            // The dialog result that ShowDialog returns decides whether EditArchiveSettings saves
            // anything.
            layout.OkCancel();
        }

        /// <summary>
        /// Loads the stored settings, hands the control a view model made from them and, on OK,
        /// saves the loaded settings object; Cancel or closing the dialog saves nothing.
        /// </summary>
        public static void EditArchiveSettings(IWin32Window owner)
        {
            ArchiveSettings settings = SelriroApplication.LoadArchiveSettings();
            using (var form = new ArchiveSettingsForm())
            {
                form.control.EditValue = ArchiveSettingsViewModel.Create(settings);
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    SelriroApplication.SaveArchiveSettings(settings);
                }
            }
        }
    }
}

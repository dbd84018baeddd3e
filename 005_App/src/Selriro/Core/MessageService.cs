// Shows messages to the user.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Selriro.Core
{
    public static class MessageService
    {
        /// <summary>
        /// A modal DevExpress error box with only an OK button; it returns once the user closes it.
        /// </summary>
        public static void ShowError(IWin32Window owner, string message, string caption)
        {
            XtraMessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

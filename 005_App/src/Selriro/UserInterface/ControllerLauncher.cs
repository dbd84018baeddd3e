/*
 * Opens the category editor (ControllerDialog) for the mark categories of a database and saves
 * the changes when the user confirms.
 */
namespace Selriro.UserInterface
{
    using System.Windows.Forms;
    using global::App.Records;

    public static class ControllerLauncher
    {
        public static void EditCategories(ControllerHub controllerManager, IWin32Window owner)
        {
            using (var dialog = new ControllerDialog())
            {
                ControllerDialogModel model = ControllerDialogModel.CreateFor(controllerManager, (int)CategoryKind.Mark);
                dialog.EditValue = model;
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    model.SaveTo(controllerManager, (int)CategoryKind.Mark);
                }
            }
        }
    }
}

/*
 * Edits the names of the categories of one kind in a grid (add a row, edit a name, delete a
 * row). The caller saves the model only when the dialog returns OK.
 */
namespace Selriro.UserInterface
{
    using System.Windows.Forms;

    public class ControllerDialog : Form
    {
        private readonly DataGridView grid = new DataGridView
        {
            Height = 300,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            AllowUserToAddRows = true,
            AllowUserToDeleteRows = true,
            AutoGenerateColumns = false,
            RowHeadersWidth = 24
        };
        private ControllerDialogModel editValue;

        public ControllerDialog()
        {
            var layout = new DialogLayout(this, "Kategorien bearbeiten", 420);
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ControllerDialogModel.CategoryItem.Name), HeaderText = "Name" });
            layout.Row(null, grid);
            layout.OkCancel((s, e) => grid.EndEdit());
        }

        public ControllerDialogModel EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                grid.DataSource = value?.Items;
            }
        }
    }
}

/*
 * Pupil tiles to pick from (pupil pickers, checklists, the name game): one tile per pupil of the
 * bound PupilCollection showing the name. A click marks the pupil in the collection (with
 * IsMultiSelect it toggles the pupil, otherwise it becomes the only marked one); marked tiles are
 * highlighted.
 */
namespace App.PupilMarks
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Tile;
    using Entities;

    public class SelectPupilControl : UserControl
    {
        private readonly GridControl gridControl = new GridControl();
        private readonly TileView tileView = new TileView();
        private readonly TileViewColumn lastNameColumn = new TileViewColumn();
        private readonly TileViewColumn firstNameColumn = new TileViewColumn();
        private PupilCollection pupils;

        public SelectPupilControl()
        {
            // Columns bind by field name to Pupil's LastName and FirstName; the captions are the
            // labels the grid shows for them.
            lastNameColumn.FieldName = nameof(Pupil.LastName);
            lastNameColumn.Caption = "Nachname";
            firstNameColumn.FieldName = nameof(Pupil.FirstName);
            firstNameColumn.Caption = "Vorname";
            tileView.Columns.AddRange(new GridColumn[] { firstNameColumn, lastNameColumn });
            // The tile template holds one element per name column, first name before last name, in
            // tiles of 180 by 50 pixels.
            var firstNameElement = new TileViewItemElement { Column = firstNameColumn };
            var lastNameElement = new TileViewItemElement { Column = lastNameColumn };
            tileView.TileTemplate.Add(firstNameElement);
            tileView.TileTemplate.Add(lastNameElement);
            tileView.OptionsTiles.ItemSize = new Size(180, 50);
            // View and grid are linked in both directions and the view is registered with the
            // grid, so the grid draws its rows as tiles.
            tileView.GridControl = gridControl;
            gridControl.MainView = tileView;
            gridControl.ViewCollection.AddRange(new BaseView[] { tileView });
            gridControl.Dock = DockStyle.Fill;
            tileView.ItemClick += handleItemClick;
            tileView.ItemCustomize += handleItemCustomize;
            Controls.Add(gridControl);
        }

        [DefaultValue(false)]
        public bool IsMultiSelect { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TileView PupilTileView
        {
            // Exposes the view so a host form can adjust tiles or handle further view events.
            get { return tileView; }
        }

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PupilCollection Pupils
        {
            get { return pupils; }
            set
            {
                pupils = value;
                // The collection itself is the data source, so tiles follow its rows; null unbinds
                // the grid and makes clicks do nothing.
                gridControl.DataSource = value;
            }
        }

        private void handleItemClick(object sender, TileViewItemClickEventArgs e)
        {
            // Rows that are not Pupil objects, and clicks made before any collection is set, are
            // ignored.
            Pupil pupil = tileView.GetRow(e.Item.RowHandle) as Pupil;
            if (pupil == null || pupils == null)
            {
                return;
            }
            if (IsMultiSelect)
            {
                pupils.SetValue(pupil, !pupils.GetValue(pupil));
            }
            else
            {
                // Single select clears every other marked pupil before marking the clicked one.
                // With A marked, a click on B leaves only B marked; a second click on B keeps it
                // marked instead of toggling.
                foreach (Pupil other in pupils.GetCheckedValues().Where(p => p != pupil))
                {
                    pupils.SetValue(other, false);
                }
                pupils.SetValue(pupil, true);
            }
            // Refreshing makes the view re-customize its tiles, so the highlight follows the new
            // marks.
            tileView.RefreshData();
        }

        private void handleItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            Pupil pupil = tileView.GetRow(e.RowHandle) as Pupil;
            // Only marked pupils get the light blue back colour; other tiles keep the default
            // look.
            if (pupil != null && pupils != null && pupils.GetValue(pupil))
            {
                e.Item.AppearanceItem.Normal.BackColor = Color.LightSkyBlue;
            }
        }
    }
}

/*
 * Shows a view model's reminders in one grid control that can switch between a tile view and a
 * grouped grid view. Toolbar and context-menu clicks become add, edit, delete and print actions on
 * the focused reminder. The add, edit and delete handlers all read the model stored by EditValue.
 * The first non-null value stored there builds a binding source, binds the grid and the
 * orientation button, and registers the source for disposal. ViewMode, ControlOrientation and
 * ShowToolbar carry layout-serialization attributes, so restoring a saved layout runs their
 * setters.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using App.Classroom;
using App.PupilMarks;
using ClassBook.Forms;
using Entities;
using Selriro;
using Selriro.Core;

namespace SeatingPlans
{
    public partial class RemindersWidget : DevExpress.XtraEditors.XtraUserControl, IXtraSerializable
    {
        /// <summary>
        /// Stays null until the first non-null EditValue, which creates it lazily; its current item
        /// is the model whose Reminders the grid shows.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private ReminderListViewModel editValue;
        /// <summary>
        /// Backing field for ViewMode; only the setter changes it, together with the grid's
        /// MainView.
        /// </summary>
        private RemindersViewMode viewMode;
        /// <summary>
        /// Backing field for ControlOrientation; only the setter changes it, together with the tile
        /// orientation.
        /// </summary>
        private TileOrientation controlOrientation;
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private TileViewColumn dateColumn;
        private TileViewColumn subjectColumn;
        private TileViewColumn titelColumn;
        private TileViewColumn targetDateColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemDescriptionMemoEdit;
        private GridView gridView;
        private GridColumn dateGridColumn;
        private GridColumn subjectGridColumn;
        private GridColumn titleGridColumn;
        private GridColumn remarkGridColumn;
        private GridColumn targetDateGridColumn;
        private TileViewColumn typeColumn;
        private TileViewColumn pupilNameColumn;
        private TileViewColumn pupilPictureColoumn;
        private GridColumn typeGridColumn;
        private GridColumn pupilNameGridColumn;
        private GridColumn pupilPictureGridColumn;
        private RepositoryItemPictureEdit repositoryItemStatePictureEdit1;
        private RepositoryItemPictureEdit repositoryItemPupilPictureEdit;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOrientation;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewTile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.PopupMenu popupMenuTileview;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private GridColumn reminderStateIconGridColumn;
        private TileViewColumn reminderStateIconColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTitleTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemSubjectLookUpEdit;
        private DevExpress.XtraBars.PopupMenu popupMenuView;

        public RemindersWidget()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer-built bars and views already exist
            // when it is called.
            CommonExtensions.DisableAllCustomization(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(true)]
        public ReminderListViewModel EditValue
        {
            get { return editValue; }
            set
            {
                // Null and the already-stored instance are ignored, so clearing the property never
                // unbinds the grid.
                if (!ReferenceEquals(editValue, value) && value != null)
                {
                    editValue = value;

                    // The first model builds the binding source and the bindings once; later
                    // models reuse them.
                    if (bindingSource == null)
                    {
                        bindingSource = new System.Windows.Forms.BindingSource();
                        bindingSource.Add(editValue);

                        // Runs only for the first model, so the subject lookup keeps that model's
                        // SubjectNames even after later models are assigned.
                        this.initializeDataBindings();

                        if (components == null)
                        {
                            components = new System.ComponentModel.Container();
                        }

                        // Adding the source to components lets Dispose release it with the
                        // designer components.
                        components.Add(bindingSource);
                    }
                    else
                    {
                        // Add returns the new index, so a new model is appended and focused in one
                        // step. Example: assign A to get list [A] at position 0, then B to get [A,
                        // B] at position 1, then A again to move back to position 0 without adding
                        // a duplicate.
                        bindingSource.Position = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                    }
                }
            }
        }

        private void initializeDataBindings()
        {
            // Ties the check button's Down state to ControlOrientation through BindingHelper, so
            // the button follows the property.
            BindingHelper.BindComponent(barButtonItemOrientation, nameof(this.barButtonItemOrientation.Down), this, nameof(this.ControlOrientation), null);
            repositoryItemSubjectLookUpEdit.DataSource = editValue.SubjectNames;
            // Binds the grid's DataSource to the Reminders member of the binding source's current
            // item, so a change of Position swaps the list shown.
            BindingHelper.BindComponent(gridControl, nameof(this.gridControl.DataSource), bindingSource, "Reminders", null);
        }


        public event EventHandler ControlOrientationChanged
        {
            add { Events.AddHandler(_controlOrientationEventKey, value); }
            remove { Events.RemoveHandler(_controlOrientationEventKey, value); }
        }
        /// <summary>
        /// Each instance has its own key object into the component's Events list, so handlers of
        /// different widgets never mix.
        /// </summary>
        private readonly object _controlOrientationEventKey = new object();

        protected virtual void OnControlOrientationChanged()
        {
            (Events[_controlOrientationEventKey] as EventHandler)?.Invoke(this, EventArgs.Empty);
        }

        [XtraSerializableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TileOrientation ControlOrientation
        {
            get { return controlOrientation; }
            set
            {
                // The value is stored before the switch, so an undefined value is kept even though
                // the setter then throws.
                controlOrientation = value;
                switch (controlOrientation)
                {
                    case TileOrientation.Value0:
                        tileView.OptionsTiles.Orientation = Orientation.Horizontal;
                        break;
                    case TileOrientation.Value1:
                        tileView.OptionsTiles.Orientation = Orientation.Vertical;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                // Raised on every assignment, even when the value has not changed.
                this.OnControlOrientationChanged();
            }
        }

        /// <summary>
        /// True exactly when the orientation is Value0, which the setter maps to horizontal tiles.
        /// </summary>
        public bool IsHorizontalButtonChecked => (ControlOrientation == TileOrientation.Value0);

        [XtraSerializableProperty, DefaultValue(false)]
        public bool ShowToolbar
        {
            // No backing field; the bar's own Visible flag is the stored state, so serialization
            // reads the live toolbar.
            get => barTools.Visible;
            set => barTools.Visible = value;
        }

        /// <summary>
        /// The designer attaches this handler to both the tile view and the grid view, so it
        /// hit-tests whichever view ViewMode has made current.
        /// </summary>
        private void tileView_MouseDown(object sender, MouseEventArgs e)
        {
            bool isDataRow = false;
            if (e.Button == MouseButtons.Right)
            {
                if (ViewMode == RemindersViewMode.Value0)
                {
                    isDataRow = tileView.CalcHitInfo(e.Location).InItem;
                }
                else
                {
                    isDataRow = gridView.CalcHitInfo(e.Location).InRow;

                }
                // Edit and delete are enabled only when the right click lands on a tile or data
                // row. The menu still opens on empty space, offering add, print and orientation.
                barButtonItemEdit.Enabled = isDataRow;
                barButtonItemDelete.Enabled = isDataRow;
                popupMenuTileview.ShowPopup(Control.MousePosition);
            }
        }
        private void tileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            // The edit handler ignores its sender and event arguments, so passing null is enough
            // here.
            barButtonItemEdit_ItemClick(null, null);
        }
        private void gridView_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e)
        {
            // Level 0 keeps the designer's group-row appearance of +3 and bold; level 1 and deeper
            // are drawn one point larger and not bold.
            if (e.Level < 1)
                return;

            e.LevelAppearance.FontSizeDelta = 1;
            e.LevelAppearance.FontStyleDelta = FontStyle.Regular;
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            barButtonItemEdit_ItemClick(null, null);
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {

        }

        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int defaultType = 0;
                // The new reminder is seeded with the model's selected class, type 0 and pupil id
                // -1.
                int selectedClassId = editValue.SelectedClassId;
                int selectedPupilId = -1;

                // Neuer Eintrag in der Erinnerungsliste
                ReminderEditor.AddReminder(defaultType, selectedClassId, selectedPupilId, editValue.MainDataSource, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Reads the focused row from whichever view is currently MainView, so the same
                // handler serves tiles and list.
                PupilReminder actualReminder = ControlHelper.GetFocusedRowObject<PupilReminder>(gridControl.MainView, null);
                if (actualReminder != null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    if (actualReminder != null)
                    {
                        // The reminder is edited in place through the model's controller manager;
                        // the widget itself does not change the bound list.
                        ReminderEditor.EditReminder(actualReminder, this, editValue.MainDataSource.ControllerManager);
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // TileView and GridView both derive from ColumnView, so the cast succeeds in either
            // view mode.
            ColumnView view = this.gridControl.MainView as ColumnView;
            if (view != null)
            {
                PupilReminder r = ControlHelper.GetFocusedRowObject<PupilReminder>(view, view.FocusedRowHandle);
                // Nothing is deleted when no row is focused.
                if (r == null)
                    return;
                var controller = editValue.MainDataSource.ControllerManager.ReminderController;
                // The reminder is removed through the controller without any confirmation step in
                // this handler.
                controller.Delete(r);
            }
        }

        private void barButtonItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Works on whichever view is MainView, so the print follows the current view mode.
                GridViewExtensions.ApplyOwnerWindow(gridControl.MainView, this);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, errors here are reported without this control as
                // owner.
                SelriroApplication.ReportError(ex, null);
            }
        }

        private void barButtonItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Tile and list menu items share this handler and are told apart by their Name; any
            // other item changes nothing.
            if (e.Item.Name == nameof(barButtonItemViewTile))
            {
                ViewMode = RemindersViewMode.Value0;
                return;
            }

            if (e.Item.Name == nameof(barButtonItemViewGrid))
                ViewMode = RemindersViewMode.Value1;
        }

        private void barButtonItemOrientation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles between the two values only. Any other current value becomes Value0.
            ControlOrientation = (ControlOrientation == TileOrientation.Value0
                ? TileOrientation.Value1
                : TileOrientation.Value0);
        }

        [XtraSerializableProperty, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RemindersViewMode ViewMode
        {
            get { return viewMode; }
            set
            {
                viewMode = value;
                switch (viewMode)
                {
                    // Tile mode enables the orientation button; grid mode disables it, because
                    // orientation applies only to tiles.
                    case RemindersViewMode.Value0:
                        gridControl.MainView = tileView;
                        barButtonItemOrientation.Enabled = true;
                        // Copying the chosen item's caption and icon onto the drop-down button
                        // makes it show the active mode.
                        barButtonItemView.Caption = barButtonItemViewTile.Caption;
                        barButtonItemView.ImageOptions.SvgImage = barButtonItemViewTile.ImageOptions.SvgImage;
                        break;
                    case RemindersViewMode.Value1:
                        gridControl.MainView = gridView;
                        barButtonItemOrientation.Enabled = false;
                        barButtonItemView.Caption = barButtonItemViewGrid.Caption;
                        barButtonItemView.ImageOptions.SvgImage = barButtonItemViewGrid.ImageOptions.SvgImage;
                        break;
                    default:
                        // The field is already assigned before this throw, so the view and buttons
                        // stay in their previous state while viewMode holds the bad value.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }


        public void OnStartSerializing()
        { }

        public void OnEndSerializing()
        { }

        public void OnStartDeserializing(DevExpress.Utils.LayoutAllowEventArgs e)
        { }

        public void OnEndDeserializing(string restoredVersion)
        { }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer's bar manager and popup menus and, once EditValue has
            // run, the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

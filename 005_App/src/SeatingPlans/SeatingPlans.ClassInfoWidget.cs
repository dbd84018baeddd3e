/*
 * Shows the school classes of a SchoolClassViewModel as tiles in a DevExpress TileView, and lets
 * the user select, add, edit, delete, reorder and print them from a toolbar or a right-click menu.
 * Setting EditValue places the view model in a BindingSource, and initializeDataBindings then
 * binds that source to the grid and back to this control. A left click on a tile writes the class
 * into the view model's SelectedSchoolClass. The SelectedClass setter stores the class that the
 * unbound selectedClassIndicator column compares against, which makes that tile show as checked.
 * ItemCustomize hides empty reminder badges and white colour stripes, ItemDrop renumbers SortIndex
 * while sort mode allows dragging, and ControlOrientation switches the tile flow and raises
 * ControlOrientationChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Classroom;
using App.PupilMarks;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using Entities;
using Flags;
using Localization;
using Selriro;
using Selriro.Core;

namespace SeatingPlans
{
    public class ClassInfoWidget : XtraUserControl, IXtraSerializable
    {
        public ClassInfoWidget()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the grid, view and bars that the designer code
            // builds already exist when it is applied.
            CommonExtensions.DisableAllCustomization(this);
        }

        /// <summary>
        /// Occurs when the <see cref="ControlOrientation"></see> property value is changed.
        /// </summary>
        public event EventHandler ControlOrientationChanged
        {
            // Handlers are kept in the component's Events list under a private key object, so no
            // delegate field is needed; RaiseControlOrientationChanged looks them up with the same
            // key.
            add { Events.AddHandler(_controlOrientationChangedEventKey, value); }
            remove { Events.RemoveHandler(_controlOrientationChangedEventKey, value); }
        }

        #region Properties

        [Browsable(false), Bindable(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SchoolClassViewModel EditValue
        {
            get => editValue;
            set
            {
                // Null and the current value are ignored, so once EditValue is set it can never be
                // cleared back to null.
                if (editValue != value && value != null)
                {
                    editValue = value;

                    // The first assignment creates the BindingSource, binds once and adds the
                    // source to components so Dispose releases it. Later assignments never rebind:
                    // they only move the current position of the existing source.
                    if (bindingSource == null)
                    {
                        bindingSource = new BindingSource();
                        bindingSource.Add(editValue);
                        initializeDataBindings();
                        // InitializeComponent normally creates the container, and this guard keeps
                        // the Add call from failing if it is missing.
                        if (components == null)
                            components = new System.ComponentModel.Container();
                        components.Add(bindingSource);
                    }
                    else
                    {
                        // A view model that is already in the list becomes current again. A new
                        // one is appended and made current through the index that Add returns, so
                        // the list grows by one for each distinct view model ever assigned.
                        bindingSource.Position = bindingSource.Contains(editValue)
                            ? bindingSource.IndexOf(editValue)
                            : bindingSource.Add(editValue);
                    }
                }
            }
        }

        /// <summary>
        /// True exactly when the tiles flow horizontally, which matches the Value0 case of
        /// ControlOrientation.
        /// </summary>
        public bool IsHorizontalButtonChecked => ControlOrientation == ClassInfoTileOrientation.Value0;

        #endregion

        #region Bindable Properties

        [Browsable(false), Bindable(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SchoolClass SelectedClass
        {
            get => m_SelectedClass;
            set
            {
                // The field is stored before RefreshData so that the unbound
                // selectedClassIndicator column is recomputed against the new class.
                m_SelectedClass = value;

                tileView1.RefreshData();

                if (value != null)
                {
                    // The tile is located by Name, so when two classes share a name the first
                    // matching tile receives focus.
                    var index = tileView1.LocateByValue(nameColumn.FieldName, value.Name);
                    if (tileView1.FocusedRowHandle != index)
                    {
                        tileView1.FocusedRowHandle = index;
                        // The scroll offset is the index times the tile width plus the gap: with
                        // 120 and 5, index 3 gives 3 × 125 = 375.
                        tileView1.Position = index * (tileView1.OptionsTiles.ItemSize.Width + tileView1.OptionsTiles
                                                          .IndentBetweenItems);
                    }
                }
            }
        }

        /// <summary>
        /// Saved with the layout because of XtraSerializableProperty. It reads and writes the tools
        /// bar's Visible flag directly and keeps no field of its own.
        /// </summary>
        [DefaultValue(false), XtraSerializableProperty]
        public bool ShowToolbar
        {
            get => barTools.Visible;
            set => barTools.Visible = value;
        }

        [XtraSerializableProperty,
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ClassInfoTileOrientation ControlOrientation
        {
            get => controlOrientation;
            set
            {
                controlOrientation = value;
                // Value0 maps to horizontal tiles and Value1 to vertical tiles. Any other value
                // throws, but only after the field has already been assigned.
                switch (controlOrientation)
                {
                    case ClassInfoTileOrientation.Value0:
                        tileView1.OptionsTiles.Orientation = Orientation.Horizontal;
                        break;
                    case ClassInfoTileOrientation.Value1:
                        tileView1.OptionsTiles.Orientation = Orientation.Vertical;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // Raised on every assignment, including one that leaves the value unchanged.
                RaiseControlOrientationChanged();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called once from EditValue after the source holds its first item. It binds the
        /// orientation button to this control, the grid to the binding source, and this control to
        /// the binding source.
        /// </summary>
        private void initializeDataBindings()
        {
            BindingHelper.BindComponent(barButtonItemOrientation, StringTable.GetString859(), this,
                StringTable.GetString860(), null);
            BindingHelper.BindComponent(gridControl, StringTable.GetString140(), bindingSource,
                StringTable.GetString936(), null);
            BindingHelper.BindComponent(this, StringTable.GetString937(), bindingSource,
                StringTable.GetString938(), null);
        }

        private void tileView_MouseDown(object sender, MouseEventArgs e)
        {
            // While sort mode allows dragging, clicks do nothing here, so the selection stays
            // fixed and the press is left free to start a drag.
            if (tileView1.OptionsDragDrop.AllowDrag) return;
            var view = sender as TileView;
            // The hit test uses the current cursor position converted to grid coordinates rather
            // than e.Location.
            var pt = view.GridControl.PointToClient(Control.MousePosition);
            var hInfo = view.CalcHitInfo(pt);
            if (e.Button == MouseButtons.Left)
            {
                if (hInfo.ItemInfo != null)
                    try
                    {
                        // The row handle is used directly as a list index, so this relies on
                        // handles matching positions in SchoolClasses. An index out of range
                        // throws and is reported by the catch below.
                        var schoolClass = editValue.SchoolClasses[hInfo.RowHandle];
                        if (schoolClass != null)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            tileView1.FocusedRowHandle = tileView1.LocateByValue(nameColumn.FieldName, schoolClass.Name);
                            // The selection goes into the view model. The tile check mark follows
                            // only when SelectedClass is assigned, which stores the class compared
                            // in CustomUnboundColumnData.
                            editValue.SelectedSchoolClass = schoolClass;
                            tileView1.RefreshData();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    catch (Exception ex)
                    {
                        SelriroApplication.ReportError(ex, this);
                    }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Edit and Delete are enabled only when the right click lands on a tile; Add,
                // Print, Sort and Orientation stay available over empty space.
                barButtonItemDelete.Enabled = hInfo.InItem;
                barButtonItemEdit.Enabled = hInfo.InItem;
                popupMenuTileview.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:ControlOrientationChanged"></see> event.
        /// </summary>
        protected virtual void RaiseControlOrientationChanged()
        {
            EventRaiser.RaiseEvent(Events, _controlOrientationChangedEventKey, this, EventArgs.Empty);
        }

        #endregion

        #region Events

        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClassDialogs.ShowNew(editValue.ControllerManager, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Works in stages. First comes an OK/Cancel confirmation. If the class has pupils, a
        /// Yes/No/Cancel question follows, and Yes leads to a Yes/No question that sets
        /// deletePupils. A final Yes/No question gates the actual deletes. Cancel at the second
        /// question ends everything.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var confirmed = false;
                var deletePupils = false;

                // If the main view is not a ColumnView, the method returns without asking
                // anything.
                if (!(gridControl.MainView is ColumnView view)) return;
                var selectedClass = ControlHelper.GetFocusedRowObject<SchoolClass>(view, view.FocusedRowHandle);

                var result = XtraMessageBox.Show(
                    StringTable.GetString939() + selectedClass.Name +
                    StringTable.GetString940(),
                    StringTable.GetString941(),
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question);

                if (result == DialogResult.OK)
                {
                    confirmed = true;
                    var pupils = editValue.ControllerManager.PupilController.listPupilsInClass(selectedClass.Id);

                    // With no pupils, result stays OK, which is neither Yes nor Cancel, so the
                    // flow goes straight to the final question with deletePupils false.
                    if (pupils.Count() > 0)
                    {
                        result = XtraMessageBox.Show(
                            StringTable.GetString942(),
                            StringTable.GetString943(),
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Warning);
                    }

                    if (result == DialogResult.Yes)
                    {
                        result = XtraMessageBox.Show(
                                StringTable.GetString944(),
                                StringTable.GetString945(),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning)
                            ;

                        if (result == DialogResult.Yes)
                            deletePupils = true;
                        else if (result == DialogResult.Cancel)
                            // Wenn Abbrechen geklickt wird dann wird das gesamte DeleteDialog abgebrochen.
                            confirmed = false;
                    }
                    //Wenn Abbrechen geklickt wird dann wird das gesamte DeleteDialog abgebrochen.
                    else if (result == DialogResult.Cancel)
                    {
                        confirmed = false;
                    }

                    if (confirmed)
                    {
                        result = XtraMessageBox.Show(
                            StringTable.GetString946(),
                            StringTable.GetString947(),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                        {
                            // Without deletePupils, only pupils linked to exactly one class are
                            // removed. A pupil in this class and one other has two links and is
                            // kept; a pupil linked only here has one link and is deleted. The
                            // links are counted before the class is deleted, so this class is
                            // still included in the count.
                            if (deletePupils)
                                foreach (var pupil in pupils)
                                    editValue.ControllerManager.PupilController.Delete(pupil);
                            else
                                foreach (var pupil in pupils)
                                    if (editValue.ControllerManager.PupilSchoolclassController.listSchoolClasses(e =>
                                        e.pu_cl_p == pupil.Id).ToList().Count() == 1)
                                        editValue.ControllerManager.PupilController.Delete(pupil);
                            editValue.ControllerManager.ClassController.Delete(selectedClass);

                            // ToList gathers the matching categories first, so each delete runs
                            // after the query has been fully read. The categories are matched by
                            // option2 equal to the deleted class's Id.
                            foreach (var categoryId in editValue.ControllerManager
                                .SubjectCategoryController.listSubjectCategorys(e =>
                                    e.option2 == selectedClass.Id).ToList())
                                editValue.ControllerManager.SubjectCategoryController.Delete(categoryId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridViewExtensions.ApplyOwnerWindow(gridControl.MainView, this);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, errors here are reported with no owner control.
                SelriroApplication.ReportError(ex, null);
            }
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // When no row is focused the result is null, and nothing happens.
                var eclass = ControlHelper.GetFocusedRowObject<SchoolClass>(gridControl.MainView, null);

                if (eclass != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ClassDialogs.ShowEdit(editValue.ControllerManager, eclass, this);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemOrientation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips between the two orientations; the setter updates the tile layout and raises
            // ControlOrientationChanged.
            ControlOrientation = ControlOrientation == ClassInfoTileOrientation.Value0 ? ClassInfoTileOrientation.Value1 : ClassInfoTileOrientation.Value0;
        }

        /// <summary>
        /// The element indexes follow the TileTemplate order: 2 is the colour stripe, 3 the pupil
        /// count, and 4, 5 and 6 the open, due and overdue badges. Reordering the template in
        /// InitializeComponent changes what these lines touch.
        /// </summary>
        private void tileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            var view = sender as TileView;
            var c = (Color)view.GetRowCellValue(e.RowHandle, "BackgroundColor");

            var pc = (int)view.GetRowCellValue(e.RowHandle, "ReminderOpenCount");

            var dc = (int)view.GetRowCellValue(e.RowHandle, "ReminderDueCount");

            var oc = (int)view.GetRowCellValue(e.RowHandle, "ReminderOverdueCount");

            e.Item.Elements[2].Appearance.Normal.BackColor = c;

            // Color.White.ToArgb() is -1, so a class coloured opaque white gets a zero-width
            // stripe and shows none.
            if (c.ToArgb() == -1)
                e.Item.Elements[2].Width = 0;

            // The badges are right-anchored in a chain: open on the pupil count, due on open, and
            // overdue on due. A zero-width badge therefore lets the next one sit directly against
            // its anchor; for example, with 0 open and 2 due, the due badge appears right beside
            // the pupil count.
            if (pc == 0)
            {
                e.Item.Elements[4].Text = string.Empty;
                e.Item.Elements[4].Width = 0;
            }

            if (dc == 0)
            {
                e.Item.Elements[5].Text = string.Empty;
                e.Item.Elements[5].Width = 0;
            }

            if (oc == 0)
            {
                e.Item.Elements[6].Text = string.Empty;
                e.Item.Elements[6].Width = 0;
            }
        }

        /// <summary>
        /// SortIndex is renumbered from the current order of SchoolClasses in steps of 100, so four
        /// classes get 0, 100, 200 and 300. The event arguments are not read.
        /// </summary>
        private void tileView1_ItemDrop(object sender, ItemDropEventArgs e)
        {
            var current = 0;
            for (var i = 0; i < editValue.SchoolClasses.Count; i++)
            {
                editValue.SchoolClasses[i].SortIndex = current;
                editValue.ControllerManager.ClassController.UpdateSorting(editValue.SchoolClasses[i]);
                current += 100;
            }
        }

        private void barCheckItemSort_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Turning sort mode on also makes tileView_MouseDown ignore clicks and makes
            // gridControl_PaintEx draw its overlay text.
            if (barCheckItemSort.Checked) tileView1.OptionsDragDrop.AllowDrag = true;
            else tileView1.OptionsDragDrop.AllowDrag = false;

            tileView1.RefreshData();
        }

        private void tileView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gridControl_PaintEx(object sender, PaintExEventArgs e)
        {
            // Only in sort mode: draws large bold text in black at half opacity (alpha 128),
            // centred horizontally at the top of the grid's bounds, as a visual marker.
            if (barCheckItemSort.Checked)
            {
                using (var sf = new StringFormat())
                using (var f = new Font("Arial", 36, FontStyle.Bold))
                using (var b = new SolidBrush(Color.FromArgb(128, 0, 0, 0)))
                {
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Near;
                    e.Cache.DrawString("SELRIRO", f, b, gridControl.Bounds, sf);
                }
            }
        }

        private void tileView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Fills the unbound Boolean column that the view uses as ColumnSet.CheckedColumn. Only
            // the row whose list item equals m_SelectedClass is true, so at most that one tile is
            // checked.
            if (e.Column.FieldName == "selectedClassIndicator")
            {
                if (m_SelectedClass == editValue.SchoolClasses[e.ListSourceRowIndex]) e.Value = true;
                else e.Value = false;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Private key used both by the event accessors and by RaiseControlOrientationChanged to
        /// store and find handlers in Events.
        /// </summary>
        private readonly object _controlOrientationChangedEventKey = new object();
        private BindingSource bindingSource;
        private SchoolClassViewModel editValue;
        /// <summary>
        /// Kept separate from editValue.SelectedSchoolClass: tile clicks write the view model,
        /// while only the SelectedClass setter writes this field.
        /// </summary>
        private SchoolClass m_SelectedClass = null;
        private ClassInfoTileOrientation controlOrientation;

        #endregion

        #region IXtraSerializable Members

        /// <summary>
        /// Notifies a control that the serialization process has started.
        /// </summary>
        public void OnStartSerializing()
        {
        }

        /// <summary>
        /// Notifies a control that the serialization process has been finished.
        /// </summary>
        public void OnEndSerializing()
        {
        }

        /// <summary>
        /// Notifies a control that the deserialization process has begun.
        /// </summary>
        public void OnStartDeserializing(LayoutAllowEventArgs e)
        {
        }

        /// <summary>
        /// Notifies a control that the deserialization process has been finished.
        /// </summary>
        public void OnEndDeserializing(string restoredVersion)
        {
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the bar manager, the popup menu and, once EditValue has been
            // set, the BindingSource, so they are all disposed here.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            var tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            var tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            var tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            var tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            var tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            var tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            var tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            var tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            var tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            var tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassInfoWidget));
            nameColumn = new TileViewColumn();
            roomColumn = new TileViewColumn();
            colorColumn = new TileViewColumn();
            pupilCountColumn = new TileViewColumn();
            reminderOpenCountColumn = new TileViewColumn();
            reminderDueCountColumn = new TileViewColumn();
            reminderOverdueCountColumn = new TileViewColumn();
            gridControl = new DevExpress.XtraGrid.GridControl();
            tileView1 = new TileView();
            tileViewColumnSelected = new TileViewColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barTools = new DevExpress.XtraBars.Bar();
            barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOrientation = new DevExpress.XtraBars.BarButtonItem();
            barCheckItemSort = new DevExpress.XtraBars.BarCheckItem();
            barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItemViewGrid = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemViewTile = new DevExpress.XtraBars.BarButtonItem();
            popupMenuTileview = new DevExpress.XtraBars.PopupMenu(components);
            ((ISupportInitialize)(gridControl)).BeginInit();
            ((ISupportInitialize)(tileView1)).BeginInit();
            ((ISupportInitialize)(barManager1)).BeginInit();
            ((ISupportInitialize)(popupMenuTileview)).BeginInit();
            SuspendLayout();
            // 
            // nameColumn
            // 
            nameColumn.Caption = "Name";
            nameColumn.FieldName = "Name";
            nameColumn.Name = "nameColumn";
            nameColumn.Visible = true;
            nameColumn.VisibleIndex = 0;
            // 
            // roomColumn
            // 
            roomColumn.Caption = "Room";
            roomColumn.FieldName = "Room";
            roomColumn.Name = "roomColumn";
            roomColumn.Visible = true;
            roomColumn.VisibleIndex = 1;
            // 
            // colorColumn
            // 
            colorColumn.Caption = "Farbe";
            colorColumn.Name = "colorColumn";
            colorColumn.Visible = true;
            colorColumn.VisibleIndex = 2;
            // 
            // pupilCountColumn
            // 
            pupilCountColumn.Caption = "PupilCount";
            pupilCountColumn.FieldName = "PupilCount";
            pupilCountColumn.Name = "pupilCountColumn";
            pupilCountColumn.Visible = true;
            pupilCountColumn.VisibleIndex = 3;
            // 
            // reminderOpenCountColumn
            // 
            reminderOpenCountColumn.Caption = "ReminderOpenCount";
            reminderOpenCountColumn.FieldName = "ReminderOpenCount";
            reminderOpenCountColumn.Name = "reminderOpenCountColumn";
            reminderOpenCountColumn.Visible = true;
            reminderOpenCountColumn.VisibleIndex = 6;
            // 
            // reminderDueCountColumn
            // 
            reminderDueCountColumn.Caption = "ReminderDueCount";
            reminderDueCountColumn.FieldName = "ReminderDueCount";
            reminderDueCountColumn.Name = "reminderDueCountColumn";
            reminderDueCountColumn.Visible = true;
            reminderDueCountColumn.VisibleIndex = 4;
            // 
            // reminderOverdueCountColumn
            // 
            reminderOverdueCountColumn.Caption = "ReminderOverdueCount";
            reminderOverdueCountColumn.FieldName = "ReminderOverdueCount";
            reminderOverdueCountColumn.Name = "reminderOverdueCountColumn";
            reminderOverdueCountColumn.Visible = true;
            reminderOverdueCountColumn.VisibleIndex = 5;
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(0, 28);
            gridControl.MainView = tileView1;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(455, 242);
            gridControl.TabIndex = 0;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            tileView1});
            gridControl.PaintEx += gridControl_PaintEx;
            // 
            // tileView1
            // 
            tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            nameColumn,
            roomColumn,
            colorColumn,
            pupilCountColumn,
            reminderDueCountColumn,
            reminderOverdueCountColumn,
            reminderOpenCountColumn,
            tileViewColumnSelected});
            tileView1.ColumnSet.CheckedColumn = tileViewColumnSelected;
            tileView1.GridControl = gridControl;
            tileView1.Name = "tileView1";
            tileView1.OptionsTiles.AllowItemHover = true;
            tileView1.OptionsTiles.HighlightFocusedTileStyle = HighlightFocusedTileStyle.Both;
            tileView1.OptionsTiles.IndentBetweenGroups = 53;
            tileView1.OptionsTiles.IndentBetweenItems = 5;
            tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(2);
            tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(120, 70);
            tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            tileView1.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            tileView1.OptionsTiles.ShowGroupText = false;
            tileView1.TileColumns.Add(tableColumnDefinition1);
            tileView1.TileColumns.Add(tableColumnDefinition2);
            tileView1.TileColumns.Add(tableColumnDefinition3);
            tileView1.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition1.Length.Value = 15D;
            tableRowDefinition2.Length.Value = 24D;
            tableRowDefinition3.Length.Value = 15D;
            tileView1.TileRows.Add(tableRowDefinition1);
            tileView1.TileRows.Add(tableRowDefinition2);
            tileView1.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 4;
            tableSpan1.RowIndex = 2;
            tableSpan2.ColumnSpan = 4;
            tableSpan2.RowIndex = 1;
            tableSpan3.ColumnSpan = 4;
            tileView1.TileSpans.Add(tableSpan1);
            tileView1.TileSpans.Add(tableSpan2);
            tileView1.TileSpans.Add(tableSpan3);
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = 4;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = nameColumn;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.RowIndex = 1;
            tileViewItemElement1.Text = "nameColumn";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ZIndex = 2;
            tileViewItemElement2.Appearance.Normal.ForeColor = Color.Gray;
            tileViewItemElement2.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement2.Column = roomColumn;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 2;
            tileViewItemElement2.Text = "roomColumn";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ZIndex = 2;
            tileViewItemElement3.Column = colorColumn;
            tileViewItemElement3.ColumnIndex = 3;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.StretchVertical = true;
            tileViewItemElement3.Text = "colorColumn";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement3.TextVisible = false;
            tileViewItemElement3.Width = 12;
            tileViewItemElement3.ZIndex = 2;
            tileViewItemElement4.Appearance.Normal.BackColor = Color.SteelBlue;
            tileViewItemElement4.Appearance.Normal.BorderColor = Color.Transparent;
            tileViewItemElement4.Appearance.Normal.ForeColor = Color.White;
            tileViewItemElement4.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement4.Appearance.Normal.Options.UseBorderColor = true;
            tileViewItemElement4.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement4.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement4.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            tileViewItemElement4.Appearance.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            tileViewItemElement4.Column = pupilCountColumn;
            tileViewItemElement4.Height = 15;
            tileViewItemElement4.ImageVisible = false;
            tileViewItemElement4.Text = "pupilCountColumn";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Width = 25;
            tileViewItemElement4.ZIndex = 2;
            tileViewItemElement5.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            tileViewItemElement5.AnchorElementIndex = 3;
            tileViewItemElement5.Appearance.Normal.BackColor = Color.FromArgb(0, 192, 0);
            tileViewItemElement5.Appearance.Normal.ForeColor = Color.White;
            tileViewItemElement5.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement5.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement5.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement5.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            tileViewItemElement5.Appearance.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            tileViewItemElement5.Column = reminderOpenCountColumn;
            tileViewItemElement5.Height = 15;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.Text = "reminderOpenCountColumn";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.Width = 25;
            tileViewItemElement5.ZIndex = 2;
            tileViewItemElement6.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            tileViewItemElement6.AnchorElementIndex = 4;
            tileViewItemElement6.Appearance.Normal.BackColor = Color.Yellow;
            tileViewItemElement6.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement6.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement6.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            tileViewItemElement6.Appearance.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            tileViewItemElement6.Column = reminderDueCountColumn;
            tileViewItemElement6.Height = 15;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement6.Text = "reminderDueCountColumn";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.Width = 25;
            tileViewItemElement6.ZIndex = 2;
            tileViewItemElement7.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            tileViewItemElement7.AnchorElementIndex = 5;
            tileViewItemElement7.Appearance.Normal.BackColor = Color.SandyBrown;
            tileViewItemElement7.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement7.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
            tileViewItemElement7.Appearance.Normal.TextOptions.WordWrap = WordWrap.Wrap;
            tileViewItemElement7.Column = reminderOverdueCountColumn;
            tileViewItemElement7.Height = 15;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.Text = "reminderOverdueCountColumn";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.Width = 25;
            tileViewItemElement7.ZIndex = 3;
            tileViewItemElement8.Appearance.Normal.BackColor = Color.FromArgb(224, 224, 224);
            tileViewItemElement8.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement8.Height = 21;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement8.Text = "{0}: {1}";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement8.ZIndex = 1;
            tileView1.TileTemplate.Add(tileViewItemElement1);
            tileView1.TileTemplate.Add(tileViewItemElement2);
            tileView1.TileTemplate.Add(tileViewItemElement3);
            tileView1.TileTemplate.Add(tileViewItemElement4);
            tileView1.TileTemplate.Add(tileViewItemElement5);
            tileView1.TileTemplate.Add(tileViewItemElement6);
            tileView1.TileTemplate.Add(tileViewItemElement7);
            tileView1.TileTemplate.Add(tileViewItemElement8);
            tileView1.ItemDrop += tileView1_ItemDrop;
            tileView1.ItemCustomize += tileView1_ItemCustomize;
            tileView1.FocusedRowChanged += tileView1_FocusedRowChanged;
            tileView1.CustomUnboundColumnData += tileView1_CustomUnboundColumnData;
            tileView1.MouseDown += tileView_MouseDown;
            // 
            // tileViewColumnSelected
            // 
            tileViewColumnSelected.Caption = "Ausgewählt";
            tileViewColumnSelected.FieldName = "selectedClassIndicator";
            tileViewColumnSelected.Name = "tileViewColumnSelected";
            tileViewColumnSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            tileViewColumnSelected.Visible = true;
            tileViewColumnSelected.VisibleIndex = 7;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            barTools});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonItemOrientation,
            barButtonItemAdd,
            barButtonItemViewGrid,
            barButtonItemViewTile,
            barButtonItemPrint,
            barButtonItemView,
            barButtonItemDelete,
            barButtonItemEdit,
            barCheckItemSort});
            barManager1.MaxItemId = 26;
            barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Always;
            // 
            // barTools
            // 
            barTools.BarItemHorzIndent = 5;
            barTools.BarName = "Tools";
            barTools.DockCol = 0;
            barTools.DockRow = 0;
            barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOrientation, true),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemSort, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDelete)});
            barTools.OptionsBar.AllowQuickCustomization = false;
            barTools.OptionsBar.DisableCustomization = true;
            barTools.OptionsBar.DrawBorder = false;
            barTools.OptionsBar.DrawDragBorder = false;
            barTools.OptionsBar.UseWholeRow = true;
            barTools.Text = "Tools";
            barTools.Visible = false;
            // 
            // barButtonItemPrint
            // 
            barButtonItemPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemPrint.Caption = "Liste drucken";
            barButtonItemPrint.Id = 17;
            barButtonItemPrint.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemPrint.ImageOptions.SvgImage = SvgImageResources.print;
            barButtonItemPrint.Name = "barButtonItemPrint";
            barButtonItemPrint.ItemClick += barButtonItemPrint_ItemClick;
            // 
            // barButtonItemAdd
            // 
            barButtonItemAdd.Caption = "Klasse hinzufügen";
            barButtonItemAdd.Hint = "Klasse hinzufügen";
            barButtonItemAdd.Id = 13;
            barButtonItemAdd.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemAdd.ImageOptions.SvgImage = SvgImageResources.misc_add;
            barButtonItemAdd.Name = "barButtonItemAdd";
            barButtonItemAdd.ItemClick += barButtonItemAdd_ItemClick;
            // 
            // barButtonItemOrientation
            // 
            barButtonItemOrientation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemOrientation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            barButtonItemOrientation.Caption = "Überschrift ein-/ausblenden";
            barButtonItemOrientation.Id = 10;
            barButtonItemOrientation.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemOrientation.ImageOptions.SvgImage = SvgImageResources.richeditpageorientation;
            barButtonItemOrientation.Name = "barButtonItemOrientation";
            barButtonItemOrientation.ItemClick += barButtonItemOrientation_ItemClick;
            // 
            // barCheckItemSort
            // 
            barCheckItemSort.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barCheckItemSort.Caption = "Sortieren";
            barCheckItemSort.Id = 25;
            barCheckItemSort.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barCheckItemSort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemSort.ImageOptions.SvgImage")));
            barCheckItemSort.Name = "barCheckItemSort";
            barCheckItemSort.CheckedChanged += barCheckItemSort_CheckedChanged;
            // 
            // barButtonItemView
            // 
            barButtonItemView.ActAsDropDown = true;
            barButtonItemView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barButtonItemView.Caption = "Ansicht";
            barButtonItemView.Id = 18;
            barButtonItemView.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemView.ImageOptions.SvgImage = SvgImageResources.misc_view_tile;
            barButtonItemView.Name = "barButtonItemView";
            barButtonItemView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            barButtonItemView.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemEdit
            // 
            barButtonItemEdit.Caption = "Klasse bearbeiten";
            barButtonItemEdit.Id = 20;
            barButtonItemEdit.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemEdit.ImageOptions.SvgImage = SvgImageResources.misc_edit;
            barButtonItemEdit.Name = "barButtonItemEdit";
            barButtonItemEdit.ItemClick += barButtonItemEdit_ItemClick;
            // 
            // barButtonItemDelete
            // 
            barButtonItemDelete.Caption = "Klasse löschen";
            barButtonItemDelete.Id = 19;
            barButtonItemDelete.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemDelete.ImageOptions.SvgImage = SvgImageResources.misc_delete;
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ItemClick += barButtonItemDelete_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(455, 28);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 270);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(455, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 242);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(455, 28);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 242);
            // 
            // barButtonItemViewGrid
            // 
            barButtonItemViewGrid.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemViewGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            barButtonItemViewGrid.Caption = "Gitter";
            barButtonItemViewGrid.GroupIndex = 1;
            barButtonItemViewGrid.Hint = "Gitter";
            barButtonItemViewGrid.Id = 14;
            barButtonItemViewGrid.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemViewGrid.ImageOptions.SvgImage = SvgImageResources.misc_view_grid;
            barButtonItemViewGrid.Name = "barButtonItemViewGrid";
            // 
            // barButtonItemViewTile
            // 
            barButtonItemViewTile.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barButtonItemViewTile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            barButtonItemViewTile.Caption = "Liste";
            barButtonItemViewTile.GroupIndex = 1;
            barButtonItemViewTile.Id = 15;
            barButtonItemViewTile.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
            barButtonItemViewTile.ImageOptions.SvgImage = SvgImageResources.misc_view_tile;
            barButtonItemViewTile.Name = "barButtonItemViewTile";
            // 
            // popupMenuTileview
            // 
            popupMenuTileview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemSort, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOrientation)});
            popupMenuTileview.Manager = barManager1;
            popupMenuTileview.Name = "popupMenuTileview";
            // 
            // ClassInfoWidget
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(gridControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "SchoolClassList";
            Size = new System.Drawing.Size(455, 270);
            ((ISupportInitialize)(gridControl)).EndInit();
            ((ISupportInitialize)(tileView1)).EndInit();
            ((ISupportInitialize)(barManager1)).EndInit();
            ((ISupportInitialize)(popupMenuTileview)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created by InitializeComponent, recreated by EditValue if it is null, and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GridControl gridControl;
        /// <summary>
        /// Its TileTemplate element order is what tileView1_ItemCustomize indexes into.
        /// </summary>
        private TileView tileView1;
        private TileViewColumn nameColumn;
        private TileViewColumn roomColumn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewTile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOrientation;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuTileview;
        private TileViewColumn colorColumn;
        private TileViewColumn pupilCountColumn;
        private TileViewColumn reminderDueCountColumn;
        private TileViewColumn reminderOverdueCountColumn;
        private TileViewColumn reminderOpenCountColumn;
        /// <summary>
        /// Its checked state controls dragging, whether clicks change the selection, and the
        /// overlay text painted on the grid.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItemSort;
        /// <summary>
        /// Unbound Boolean column filled by tileView1_CustomUnboundColumnData and set as the view's
        /// checked column, so it marks the selected class's tile.
        /// </summary>
        private TileViewColumn tileViewColumnSelected;
    }
}

/*
 * Shows planned entries in one grid control that switches between a tile view and a grid view,
 * with a toolbar and a right-click menu for add, edit, copy, delete and print. The host sets
 * EditValue. The first non-null value builds a BindingSource around that view model and binds the
 * buttons and the grid to it; later values only move the source's position. Every command takes
 * the focused row of the current view as a SubjectInstance and hands it to the view model or its
 * controllers. ViewMode and ControlOrientation are serializable layout properties whose setters
 * rewire the views directly.
 */
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Selriro;
using Selriro.Core;
using System.Collections.Generic;
using App.PupilMarks;
using ClassBook.Forms;
using Entities;
using Localization;

namespace SeatingPlans
{
    public partial class SeriesWidget : DevExpress.XtraEditors.XtraUserControl, DevExpress.Utils.Serializing.IXtraSerializable
    {
        #region Fields

        /// <summary>
        /// View model set through EditValue; it stays null until the first non-null assignment, and
        /// the command handlers and initializeDataBindings use it unchecked, so EditValue must be
        /// set before any command runs.
        /// </summary>
        SeriesEntryViewModel editValue;
        /// <summary>
        /// Created on the first non-null EditValue; its being non-null is what marks the bindings
        /// as already built.
        /// </summary>
        BindingSource bindingSource;
        SeriesViewMode viewMode;
        TileOrientation controlOrientation;
        /// <summary>
        /// Per-instance key for this control's Events list, keeping ControlOrientationChanged
        /// handlers apart from any other event stored there.
        /// </summary>
        readonly object _controlOrientationChangedEventKey = new object();

        #endregion

        #region Constructors

        public SeriesWidget()
        {
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);
        }
        #endregion

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Bindable(true)]
        public SeriesEntryViewModel EditValue
        {
            get { return editValue; }
            set
            {
                // Reassigning the same instance, or assigning null, does nothing, so the control
                // keeps its last view model.
                if(editValue != value) {
                    if(value != null) {
                        editValue = value;
                        // First assignment: the source holds only this model, and
                        // initializeDataBindings runs after the Add because it reads
                        // editValue.SubjectNames and binds to the source's current item.
                        if(bindingSource == null) {
                            bindingSource = new BindingSource();
                            bindingSource.Add(editValue);
                            initializeDataBindings();
                            // Adding the source to components ties its lifetime to this control's
                            // Dispose.
                            if(components == null)
                                components = new System.ComponentModel.Container();
                            components.Add(bindingSource);
                        }
                        else {
                            // Earlier models stay in the source: a model already held is found by
                            // index, a new one is appended. For example, with two held, a third
                            // new model gets index 2, becomes current, and the bindings follow
                            // Position.
                            int pos = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                            bindingSource.Position = pos;
                        }
                    }
                }
            }
        }

        public bool IsHorizontalButtonChecked
        {
            // True only for TileOrientation.Value0, which the ControlOrientation setter maps to
            // horizontal tiles.
            get { return (ControlOrientation == TileOrientation.Value0); }
        }

        /// <summary>
        /// Binds each command button to a member of the binding source named through StringTable;
        /// the four copy buttons all bind to the same member. It needs editValue to be set, because
        /// it feeds SubjectNames to the subject lookup used by the grid view.
        /// </summary>
        void initializeDataBindings()
        {
            BindingHelper.BindComponent(barButtonItemAdd, StringTable.GetString4(), bindingSource, StringTable.GetString1099(), null);
            BindingHelper.BindComponent(barButtonItemCopy, StringTable.GetString4(), bindingSource, StringTable.GetString1100(), null);
            BindingHelper.BindComponent(barButtonItemCopyClasses, StringTable.GetString4(), bindingSource, StringTable.GetString1100(), null);
            BindingHelper.BindComponent(barButtonItemCopyDefault, StringTable.GetString4(), bindingSource, StringTable.GetString1100(), null);
            BindingHelper.BindComponent(barButtonItemCopyMarks, StringTable.GetString4(), bindingSource, StringTable.GetString1100(), null);
            BindingHelper.BindComponent(barButtonItemDelete, StringTable.GetString4(), bindingSource, StringTable.GetString1101(), null);
            BindingHelper.BindComponent(barButtonItemEdit, StringTable.GetString4(), bindingSource, StringTable.GetString1102(), null);
            // Bound to this control instead of the source, so the button follows a property of the
            // widget itself.
            BindingHelper.BindComponent(barButtonItemOrientation, StringTable.GetString859(), this, StringTable.GetString860(), null);

            repositoryItemSubjectLookUpEdit.DataSource = editValue.SubjectNames;
            BindingHelper.BindComponent(gridControl, StringTable.GetString140(), bindingSource, StringTable.GetString1103(), null);
        }

        /// <summary>
        /// Only tileView is changed; gridView ignores orientation. ControlOrientationChanged is
        /// raised on every successful set, even when the value is unchanged.
        /// </summary>
        [XtraSerializableProperty(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TileOrientation ControlOrientation
        {
            get { return controlOrientation; }
            set
            {
                controlOrientation = value;

                switch(controlOrientation) {
                    case TileOrientation.Value0:
                        tileView.OptionsTiles.Orientation = Orientation.Horizontal;
                        break;
                    case TileOrientation.Value1:
                        tileView.OptionsTiles.Orientation = Orientation.Vertical;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                this.OnControlOrientationChanged();
            }
        }

        [XtraSerializableProperty(), DefaultValue(false)]
        public bool ShowToolbar
        {
            // Backed directly by barTools.Visible, so the serialized value is the bar's
            // visibility.
            get { return barTools.Visible; }
            set { barTools.Visible = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Handlers live in the control's EventHandlerList under the private key, not in a delegate
        /// field.
        /// </summary>
        public event EventHandler ControlOrientationChanged
        {
            add { Events.AddHandler(_controlOrientationChangedEventKey, value); }
            remove { Events.RemoveHandler(_controlOrientationChangedEventKey, value); }
        }

        protected virtual void OnControlOrientationChanged()
        {
            EventRaiser.RaiseEvent(Events, _controlOrientationChangedEventKey, this, EventArgs.Empty);
        }

        /// <summary>
        /// Wired to the MouseDown of both tileView and gridView. On a right-click it hit-tests in
        /// the view that ViewMode selects and enables Copy, Edit and Delete only when a row or tile
        /// was hit. It then shows the shared menu at the screen cursor position; Add, Print and
        /// Orientation keep their state.
        /// </summary>
        private void tileView_MouseDown(object sender, MouseEventArgs e)
        {
            bool inRow = false;
            if(e.Button == MouseButtons.Right) {
                if(ViewMode == SeriesViewMode.Value1) {
                    // グリッドビュー上の右クリック処理
                    inRow = gridView.CalcHitInfo(e.Location).InRow;
                }
                else {
                    // タイルビュー上の右クリック処理
                    inRow = tileView.CalcHitInfo(e.Location).InItem;
                }
                barButtonItemCopy.Enabled = inRow;
                barButtonItemEdit.Enabled = inRow;
                barButtonItemDelete.Enabled = inRow;
                popupMenuTileview.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// The edit handler ignores its event args, so passing null is enough.
        /// </summary>
        private void tileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            barButtonItemEdit_ItemClick(sender, null);
        }

        /// <summary>
        /// Elements[5] is the sixth template element, the one bound to ColorColumn, and the value
        /// is read from that same field. A null value gives Transparent; any other value is cast
        /// straight to Color.
        /// </summary>
        private void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // タイルビューでのスケジュールの表示をユーザが設定した背景色に変更する
            object value = (sender as TileView).GetRowCellValue(e.RowHandle, StringTable.GetString1104());
            if(value != null) {
                Color useColor = (Color)value;
                e.Item.Elements[5].Appearance.Normal.BackColor = useColor;
            }
            else {
                e.Item.Elements[5].Appearance.Normal.BackColor = Color.Transparent;
            }
        }

        private void gridView_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e)
        {
            // グリッドビューでグループした場合、グループ化した列名を小さくする
            if(e.Level >= 1) {
                // Level 0 keeps the view's GroupRow look (size delta 3, bold); deeper levels drop
                // to delta 1 and regular style.
                e.LevelAppearance.FontSizeDelta = 1;
                e.LevelAppearance.FontStyleDelta = FontStyle.Regular;
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            barButtonItemEdit_ItemClick(sender, null);
        }

        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Runs whether or not a row is focused; an exception is passed to ReportError with this
        /// control as owner.
        /// </summary>
        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try {
                Cursor.Current = Cursors.WaitCursor;

                editValue.ShowCreateSeriesEntryForm();

                Cursor.Current = Cursors.Default;
            }
            catch(Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try {
                // GetFocusedRowObject reads whichever view is currently main, so the same code
                // serves tile and grid mode; nothing happens when no SubjectInstance is focused.
                SubjectInstance useItem = ControlHelper.GetFocusedRowObject<SubjectInstance>(gridControl.MainView, null);
                if(useItem != null) {
                    Cursor.Current = Cursors.WaitCursor;

                    editValue.ShowEditSeriesEntryForm(useItem);

                    Cursor.Current = Cursors.Default;
                }
            }
            catch(Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Shared by the Copy button and its three menu items, which are told apart by e.Item.Name.
        /// The plain Copy button and the default item copy the focused entry for its own class. The
        /// classes item makes one copy per class picked from all classes, or none if nothing is
        /// picked. The marks item copies the entry together with its marks.
        /// </summary>
        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            ColumnView viewSource = gridControl.MainView as ColumnView;
            if(viewSource != null) {
                SubjectInstance focusedPlanning = viewSource.GetRow(viewSource.FocusedRowHandle) as SubjectInstance;
                if(focusedPlanning == null)
                    return;
                // Kept before any copy is sent, so the marks lookup below reads the source entry's
                // marks, not the copy's.
                int murTypePlanning = focusedPlanning.Id;
                if(e.Item.Name == StringTable.GetString862() || e.Item.Name == StringTable.GetString1105()) {
                    SubjectInstance copyPlanning = focusedPlanning.CreateFor(focusedPlanning.ClassIdRef, this.EditValue.MainDataSource);
                    EditValue.MainDataSource.ControllerManager.SerialInputController.SendData(copyPlanning);
                }
                else if(e.Item.Name == StringTable.GetString864()) {
                    // Item2 of the picker's result holds the chosen classes.
                    IEnumerable<SchoolClass> classes = ClassPickerForm.SelectClasses(EditValue.MainDataSource.ControllerManager.ClassController.GetAll()).Item2;
                    if(classes.Any()) {
                        foreach(SchoolClass aClass in classes) {
                            EditValue.MainDataSource.ControllerManager.SerialInputController.SendData(focusedPlanning.CreateFor(aClass.Id, EditValue.MainDataSource));
                        }
                    }
                }
                else if(e.Item.Name == StringTable.GetString1106()) {
                    // The value SendData returns is taken as the new entry's id, which every
                    // copied mark is pointed at through M_si.
                    int pSiId = EditValue.MainDataSource.ControllerManager.SerialInputController.SendData(focusedPlanning.CreateFor(focusedPlanning.ClassIdRef, EditValue.MainDataSource));
                    IEnumerable<MarkEntry> allItems = EditValue.MainDataSource.ControllerManager.MarkController.GetAll(murTypePlanning, focusedPlanning.SubjectId);
                    foreach(MarkEntry aStudy in allItems) {
                        // Each mark object returned by GetAll is changed in place: Id becomes -1,
                        // it is relinked to the new entry and stamped with the current time, then
                        // sent.
                        aStudy.Id = -1;
                        aStudy.M_si = pSiId;
                        aStudy.Date = DateTime.Now;
                        EditValue.MainDataSource.ControllerManager.MarkController.SendData(aStudy);
                    }
                }
            }
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try {
                SubjectInstance useItem = ControlHelper.GetFocusedRowObject<SubjectInstance>(gridControl.MainView, null);
                if(useItem != null) {
                    // Answering No here ends the delete with no change.
                    DialogResult result = XtraMessageBox.Show(StringTable.GetString1107(), StringTable.GetString1108(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if(result == DialogResult.Yes) {
                        // In this second prompt Yes and No choose the flag passed to
                        // DeleteSerialEntry, and Cancel stops the delete.
                        result = XtraMessageBox.Show(StringTable.GetString1109(), StringTable.GetString1110(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if(result == DialogResult.Cancel)
                            return;

                        if(result == DialogResult.Yes) {
                            editValue.DeleteSerialEntry(useItem, true);
                        }
                        else {
                            editValue.DeleteSerialEntry(useItem, false);
                        }
                    }
                }
            }
            catch(Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try {
                // Uses the current main view, so the active mode decides what is printed; errors
                // are reported without an owner.
                GridViewExtensions.ApplyOwnerWindow(gridControl.MainView, this);
            }
            catch(Exception ex) {
                SelriroApplication.ReportError(ex, null);
            }
        }

        private void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Compares the clicked item's name with the tile and grid menu items; any other name
            // leaves ViewMode unchanged.
            if(e.Item.Name == StringTable.GetString871())
                ViewMode = SeriesViewMode.Value0;
            else if(e.Item.Name == StringTable.GetString872())
                ViewMode = SeriesViewMode.Value1;
        }

        private void barButtonItemOrientation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through the setter, so the tiles re-orient and the change event fires.
            ControlOrientation = (ControlOrientation == TileOrientation.Value0) ? TileOrientation.Value1 : TileOrientation.Value0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Swaps gridControl.MainView and copies the chosen menu item's caption and SVG image onto
        /// the drop-down button. Orientation is enabled only in tile mode because it affects only
        /// tileView. Any other value throws.
        /// </summary>
        [XtraSerializableProperty(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SeriesViewMode ViewMode
        {
            get { return viewMode; }
            set
            {
                viewMode = value;
                switch(viewMode) {
                    case SeriesViewMode.Value0:
                        gridControl.MainView = tileView;
                        barButtonItemOrientation.Enabled = true;
                        barButtonItemView.Caption = barButtonItemViewTile.Caption;
                        barButtonItemView.ImageOptions.SvgImage = barButtonItemViewTile.ImageOptions.SvgImage;
                        break;
                    case SeriesViewMode.Value1:
                        gridControl.MainView = gridView;
                        barButtonItemOrientation.Enabled = false;
                        barButtonItemView.Caption = barButtonItemViewGrid.Caption;
                        barButtonItemView.ImageOptions.SvgImage = barButtonItemViewGrid.ImageOptions.SvgImage;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        #endregion

        #region IXtraSerializable

        /// <summary>
        /// Empty hooks: nothing extra runs around saving or restoring the marked layout properties.
        /// </summary>
        public void OnStartSerializing() { }
        public void OnEndSerializing() { }
        public void OnStartDeserializing(LayoutAllowEventArgs e) { }
        public void OnEndDeserializing(string restoredVersion) { }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposing components also releases the popup menus, the bar manager and the binding
            // source added in EditValue.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

/*
 * Shows the entries of a ClassEntryViewModel in one DevExpress grid that switches between a tile
 * view and a table view, and serves the add, edit, copy, delete, print, view and orientation
 * commands from both the toolbar and a shared right-click menu. EditValue must be assigned first,
 * because it creates the BindingSource and bindings, and every command reads ControllerManager and
 * SelectedClassId through editValue. Edit, copy and delete all act on the focused row of whichever
 * view is gridControl.MainView, read as a PupilEntry. ViewMode swaps that main view and enables or
 * disables the matching menu items, and ControlOrientation turns the tiles and raises
 * ControlOrientationChanged. Printing walks the entries once in createReportData to build a
 * course, subject, category and entry tree for a ribbon preview.
 */
using DevExpress.Utils.Serializing;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Selriro;
using Selriro.Core;
using Selriro.Reporting;
using System.Collections.Generic;
using DevExpress.DataAccess.ObjectBinding;
using App.PupilMarks;
using App.Classroom;
using App.Records;
using ClassBook.Forms;
using Entities;
using Category = Entities.Category;
using Localization;

namespace SeatingPlans {
    public partial class ClassEntriesWidget : XtraUserControl, IXtraSerializable {

        /// <summary>
        /// Created on the first non-null EditValue and kept from then on; every model assigned
        /// later is added to it, and it is registered in components so it is disposed with the
        /// control.
        /// </summary>
        private BindingSource bindingSource;
        /// <summary>
        /// Backing field for ControlOrientation; only the property setter keeps tileView's
        /// orientation and the event in step, so assign through the property.
        /// </summary>
        private TileOrientation controlOrientation;
        /// <summary>
        /// Null until EditValue is first assigned; the command handlers read ControllerManager,
        /// SelectedClassId and Classentries from it.
        /// </summary>
        private ClassEntryViewModel editValue;
        /// <summary>
        /// Backing field for ViewMode; writing it directly would not swap gridControl.MainView or
        /// the menu items.
        /// </summary>
        private ClassEntriesViewMode viewMode;

        public ClassEntriesWidget() {
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);
            // Disabled at start because the designer makes tileView the main view, and ViewMode
            // enables this item only for the table view.
            barCheckItemAutoRowHeight.Enabled = false;
            barCheckItemAutoRowHeight.Checked = true;

        }

        /// <summary>
        /// Hidden from designer serialization and the property grid, but marked bindable so a host
        /// can bind a view model to it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Bindable(true)]
        public ClassEntryViewModel EditValue {
            get { return editValue; }
            set {
                // The casts to object force a reference comparison; assigning null or the same
                // instance again does nothing, so the control can never be cleared back to no
                // model.
                if ((object)editValue != (object)value && value != null) {
                    editValue = value;
                    // First model: the source is built, the model added, and only then
                    // initializeDataBindings runs, since it reads editValue.
                    if (bindingSource == null) {
                        bindingSource = new BindingSource();
                        bindingSource.Add(editValue);
                        initializeDataBindings();
                        // Guard so bindingSource can always be registered for disposal even if
                        // components was never created.
                        if (components == null)
                            components = new System.ComponentModel.Container();
                        components.Add(bindingSource);
                    }
                    else
                        bindingSource.Position = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                }
            }
        }

        /// <summary>
        /// True only for TileOrientation.Value0, the value the ControlOrientation setter maps to
        /// horizontal tiles; bound to the orientation button's checked state.
        /// </summary>
        public bool IsHorizontalButtonChecked {
            get { return this.ControlOrientation == TileOrientation.Value0 ? true : false; }
        }

        /// <summary>
        /// Runs once, from the first EditValue assignment, so the lookup lists come from the first
        /// model only and are not refreshed when a later model is assigned.
        /// </summary>
        void initializeDataBindings() {


            repositoryItemSubjectLookUpEdit.DataSource = editValue.SubjectNames;
            repositoryItemCategoryLookUpEdit.DataSource = editValue.CategoryNames;
            // Keeps the orientation button's ItemChecked in line with IsHorizontalButtonChecked.
            BindingHelper.BindComponent(barButtonItemOrientation, "Down", this, "IsHorizontalButtonChecked", null);
            // Binds the grid's DataSource to the source's Classentries member, so the rows
            // shown follow the source's current model.
            BindingHelper.BindComponent(gridControl, "DataSource", bindingSource, "Classentries", null);


        }

        #region props
        /// <summary>
        /// Saved with the layout; Value0 gives horizontal tiles and Value1 vertical tiles.
        /// </summary>
        [XtraSerializableProperty(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TileOrientation ControlOrientation {
            get { return controlOrientation; }
            set {
                controlOrientation = value;
                // Any other value throws ArgumentOutOfRangeException, after the field has already
                // been set.
                switch (controlOrientation) {
                    case TileOrientation.Value0:
                        this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Horizontal;
                        break;
                    case TileOrientation.Value1:
                        this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                // Raised on every assignment, including one that keeps the same value.
                OnControlOrientationChanged();
            }
        }

        /// <summary>
        /// Has no backing field: it reads and writes barTools.Visible directly, so the value saved
        /// with the layout is the bar's visibility at that moment.
        /// </summary>
        [XtraSerializableProperty(), DefaultValue(false)]
        public bool ShowToolbar {
            get {
                return barTools.Visible;
            }
            set {
                barTools.Visible = value;
            }
        }

        /// <summary>
        /// Handlers live in the control's Events list under _controlOrientationChangedEventKey
        /// rather than in a delegate field.
        /// </summary>
        public event EventHandler ControlOrientationChanged {
            add { Events.AddHandler(_controlOrientationChangedEventKey, value); }
            remove { Events.RemoveHandler(_controlOrientationChangedEventKey, value); }
        }

        /// <summary>
        /// Raises the event with this control as sender and empty arguments.
        /// </summary>
        protected virtual void OnControlOrientationChanged() {
            EventRaiser.RaiseEvent(Events, _controlOrientationChangedEventKey, this, EventArgs.Empty);
        }
        #endregion


        /// <summary>
        /// Shared by both views' MouseDown. On a right click it hit-tests the active view, enables
        /// copy, edit and delete only when the click lands on a row or tile, and always opens the
        /// menu at the screen cursor. Example: a right click on empty space between tiles leaves
        /// only add, print, orientation and view usable.
        /// </summary>
        void tileView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            bool iscell = false;
            if (e.Button == MouseButtons.Right) {

                // ClassEntriesViewMode.Value1 is the mode whose setter makes gridView the main view, so
                // the hit test has to use gridView in that mode.
                if (this.ViewMode == ClassEntriesViewMode.Value1) {
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
                    iscell = hitInfo.InRow;
                } else {
                    DevExpress.XtraGrid.Views.Tile.TileViewHitInfo hitInfo = tileView.CalcHitInfo(e.Location);
                    iscell = hitInfo.InItem;
                }

                // These are the same bar items shown on the toolbar, so the enabled state set here
                // also applies there until the next right click.
                barButtonItemCopy.Enabled = iscell;
                barButtonItemEdit.Enabled = iscell;
                barButtonItemDelete.Enabled = iscell;
                popupMenuTileview.ShowPopup(Control.MousePosition);
            }
        }
        /// <summary>
        /// Double-clicking a tile opens the editor; the edit handler never reads its event
        /// arguments, so passing null is fine.
        /// </summary>
        void tileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e) {

            barButtonItemEdit_ItemClick(sender, null);
        }

        /// <summary>
        /// Runs for each tile. Template element index 6 is the seventh element added, the one bound
        /// to ColorColumn, so adding or reordering template elements shifts this index. The value
        /// is unboxed as a Color, and a null value paints the swatch transparent.
        /// </summary>
        void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e) {
            object color = ((TileView) sender).GetRowCellValue(e.RowHandle, ColorColumn);
            if (color != null) {
                Color c = (Color) color;
                e.Item.Elements[6].Appearance.Normal.BackColor = c;
            } else {
                e.Item.Elements[6].Appearance.Normal.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Level 0 keeps the designer's group row look (three sizes larger, bold); every deeper
        /// level is only one size larger and regular.
        /// </summary>
        void gridView_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e) {
            if (e.Level >= 1) {
                e.LevelAppearance.FontSizeDelta = 1;
                e.LevelAppearance.FontStyleDelta = FontStyle.Regular;
            }

        }



        /// <summary>
        /// Fires for any double click in the table view; the edit handler does nothing when no
        /// PupilEntry is focused.
        /// </summary>
        void gridView_DoubleClick(object sender, EventArgs e) {
            barButtonItemEdit_ItemClick(sender, null);
        }

        void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        }

        /// <summary>
        /// Opens the new-entry form for the currently selected class; any exception goes to
        /// SelriroApplication.ReportError with this control as owner.
        /// </summary>
        void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e) {

            try {
                Cursor.Current = Cursors.WaitCursor;
                EntryEditForm.ShowNewEntryForCategory(editValue.ControllerManager, editValue.SelectedClassId, this);
                Cursor.Current = Cursors.Default;
            }
            catch ( Exception ex ) {
                SelriroApplication.ReportError( ex, this );
            }

        }
        void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e) {
            try {



                // Reads the focused row of whichever view is current; nothing happens when no
                // entry comes back.
                PupilEntry entryWrapper = ControlHelper.GetFocusedRowObject<PupilEntry>(this.gridControl.MainView, null);

                if (entryWrapper != null) {
                    Cursor.Current = Cursors.WaitCursor;
                    EntryEditForm.ShowEntryEditor(editValue.ControllerManager, entryWrapper, this);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch ( Exception ex ) {
                SelriroApplication.ReportError( ex, this );
            }
        }
        /// <summary>
        /// Serves both the Copy button and the copy-to-other-classes item, told apart by the
        /// clicked item's name. Before either path it clears E_si and Reminder_id on the focused
        /// entry.
        /// </summary>
        void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e) {

            PupilEntry entryWrapper = ControlHelper.GetFocusedRowObject<PupilEntry>(this.gridControl.MainView, null)?.NewInitialized();
            if (entryWrapper == null) {
                return;
            }
            // StringTable.GetString34() acts as the no-subject marker here; the check in the class
            // loop compares against the same call.
            string originatingSubject = StringTable.GetString34();

            // A non-negative Subject_id counts as having a subject. Its name is lowercased and
            // trimmed so target classes match it regardless of case and outer spaces, e.g. "Mathe
            // " matches "mathe".
            if (entryWrapper.Subject_id >= 0) {
                // Get the subject name of this entry
                originatingSubject = EditValue.ControllerManager.SubjectController.GetById(entryWrapper.Subject_id).Subject.ToLower().Trim();
            }
            entryWrapper.E_si = -1;
            entryWrapper.Reminder_id = -1;


            // Single copy: the new-entry form opens prefilled from the entry, and saving is left
            // to that form.
            if (e.Item.Name == barButtonItemCopy.Name) {
                // single copy
                Cursor.Current = Cursors.WaitCursor;
                EntryEditForm.ShowNewEntry(editValue.ControllerManager, entryWrapper, this);
                Cursor.Current = Cursors.Default;
            }
            if (e.Item.Name == barButtonItemCopyClasses.Name) {
                // multiple copy

                Cursor.Current = Cursors.WaitCursor;

                // Every class from ClassController.GetAll is offered, and Item2 of the returned
                // tuple holds the chosen classes.
                IEnumerable<SchoolClass> classes = ClassPickerForm.SelectClasses( EditValue.ControllerManager.ClassController.GetAll( ) ).Item2; // Let the user pick the target classes
                // An empty selection saves nothing.
                if (classes.Any()) {
                    // for all chosen classes
                    foreach (var c in classes) {
                        // The same entryWrapper is saved once per chosen class, so Id, E_cid and
                        // Subject_id are reset on every pass. Subject_id stays -1 when the target
                        // class has no subject with the same name. Example: copying a Mathe entry
                        // to three classes, one of which has no Mathe subject, saves that one copy
                        // with Subject_id -1.
                        entryWrapper.Id = -1;
                        entryWrapper.E_cid = c.Id;
                        entryWrapper.Subject_id = -1;

                        if (originatingSubject != StringTable.GetString34()) {
                            // search for the same subject name in the target course
                            IEnumerable<SubjectInfo> subjectG = EditValue.ControllerManager.SubjectController.GetAllForClassId(c.Id);
                            // The first subject whose normalized name matches wins.
                            foreach (var sW in subjectG) {
                                if (sW.Subject.ToLower().Trim() == originatingSubject) {
                                    entryWrapper.Subject_id = sW.Id;
                                    break;
                                }
                            }
                        }

                        // Add the class entry to the other courses
                        editValue.ControllerManager.EntryController.Save(entryWrapper);
                    }
                }
                Cursor.Current = Cursors.Default;
            }


        }

        void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e) {

            // Both TileView and GridView derive from ColumnView, so this holds in either view
            // mode.
            ColumnView column = gridControl.MainView as ColumnView;
            if (column != null) {

                PupilEntry entryWrapper = ControlHelper.GetFocusedRowObject<PupilEntry>(column, column.FocusedRowHandle);
                if (entryWrapper == null) {
                    return;
                }
                // No confirmation is asked here; the focused entry goes straight to the entry
                // controller's Remove.
                editValue.ControllerManager.EntryController.Remove(entryWrapper);

            }
        }


        /* Print */
        void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e) {
            // Any failure while building or showing the report is reported without an owner
            // window.
            try {


                /* Get the report */
                ReportPrintTool tool;

               
                // A new report and ObjectDataSource are built on every click, wrapping the tree
                // from createReportData.
                ClassEntryMainReport report1 = new ClassEntryMainReport();
                ObjectDataSource dataSource = new ObjectDataSource();

                // The tree reflects editValue's entries at the moment of the click.
                ClassEntryMainReportDatasource dataSourceInstance = this.createReportData();
                dataSource.DataSource = dataSourceInstance;
                report1.DataSource = dataSource;
            

                tool = new DevExpress.XtraReports.UI.ReportPrintTool(report1);

                // These calls change the visibility of preview commands, passed as
                // PrintingSystemCommand values by number; all but the last are hidden.
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)28, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)64, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)65, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)32, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)37, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)29, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)38, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)33, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)36, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)31, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)34, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)35, DevExpress.XtraPrinting.CommandVisibility.None);
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)39, DevExpress.XtraPrinting.CommandVisibility.None);
                // This one command is set to be visible everywhere.
                tool.PrintingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)30, DevExpress.XtraPrinting.CommandVisibility.All);

                // Opens the report in the DevExpress ribbon preview dialog.
                tool.ShowRibbonPreviewDialog();
                tool.Dispose();
                report1.Dispose();
                dataSource.Dispose();


            }
            catch ( Exception ex ) {
                SelriroApplication.ReportError( ex, null );
            }
        }


        /// <summary>
        /// Builds the report tree in one pass over the selected class's entries after sorting. It
        /// keeps a current subject node and a current category node, opening a new subject when
        /// Subject_id changes from the previous entry and a new category when Type changes.
        /// Example: entries (subject 5, type 2), (5, 2), (5, 3), (7, 2) give subject 5 with
        /// categories 2 and 3, then subject 7 with category 2.
        /// </summary>
        private ClassEntryMainReportDatasource createReportData () {

            /* Retrieve all data */
            ClassEntryMainReportDatasource dataSource = new ClassEntryMainReportDatasource();

            // Keyed by subject id; Dictionary.Add throws if the controller returns two subjects
            // with the same Id.
            Dictionary<int, SubjectInfo> subjectMap = new Dictionary<int, SubjectInfo>();
            foreach (SubjectInfo subjectW in this.EditValue.ControllerManager.SubjectController.GetAllForClassId( this.EditValue.SelectedClassId ) ) {
                subjectMap.Add (subjectW.Id, subjectW );
            }

            Dictionary<int, Category> _categoryMap = new Dictionary<int, Category>();
            // Only categories of CategoryKind.ClassEntry are loaded, and an entry's Type is looked up
            // against these ids.
            foreach (Category catW in this.EditValue.ControllerManager.CategoryController.GetAll(CategoryKind.ClassEntry)) {
                _categoryMap.Add (catW.Id, catW );
            }

            // Entries are copied into a separate collection, and the query below runs over that
            // copy.
            System.Collections.ObjectModel.ObservableCollection<PupilEntry> ClassEntryList = new System.Collections.ObjectModel.ObservableCollection<PupilEntry>();
            foreach (PupilEntry cEntryW in this.EditValue.Classentries) {
                ClassEntryList.Add (cEntryW);
            }

            // Used with Take below: with no entries, DefaultIfEmpty yields one null and Take(0)
            // drops it, so the loop never sees null; with 3 entries, Take(3) returns all three.
            int resultsCount = ClassEntryList.Count;

            // The sort puts equal subject and type values next to each other, which the change
            // checks in the loop depend on.
            var query = (
                    from entry in ClassEntryList
                    orderby entry.E_cid ascending, entry.Subject_id ascending , entry.Type ascending , entry.Date ascending
                    select entry
                ).DefaultIfEmpty(null)
                .Take(resultsCount);

            // Starts at -2 so the first entry opens a subject unless its Subject_id is itself -2.
            int subjectId = -2;
            int categoryLevel = -1;
            ClassEntrySubject subjectEntry = null;
            ClassEntryCategory categoryEntry = null;

            /* Process course */
            SchoolClass cw = this.EditValue.ControllerManager.ClassController.GetById(this.EditValue.SelectedClassId);
            // The course node takes the selected class's name, room, year and sorting.
            ClassEntryCourse course = new ClassEntryCourse(cw.Name, cw.Room, cw.Year, cw.Sorting);
            dataSource.Course = course;

            /* Build the tree structure */
            foreach (PupilEntry entryWrapper in query) {



                // A new subject is only considered when the subject id differs from the previous
                // entry's.
                if (entryWrapper.Subject_id != subjectId) {

                    subjectId = entryWrapper.Subject_id;
                    // Positive ids found in subjectMap get their named subject; any other id goes
                    // to the no-subject branch below.
                    if (subjectId > 0 && subjectMap.ContainsKey(subjectId)) {

                        // Does the current course Id map to an existing subject
                        if (subjectMap.ContainsKey(subjectId)) {

                            // The subject node takes its name from the subject found in the map.
                            subjectEntry = new ClassEntrySubject(subjectMap[subjectId].Subject); // Yes, so set it

                            // Create associated categories based on the subject reference
                            categoryLevel = entryWrapper.Type;
                            // A positive Type resolves to the mapped category, or to a placeholder
                            // named StringTable.CachedString406() with Color.FromArgb(0), which is
                            // fully transparent. Any other Type gets the same placeholder.
                            if (categoryLevel > 0) { // It is not by default but has been set 

                                // Does the current subject map to an existing category
                                if (_categoryMap.ContainsKey(categoryLevel)) {
                                    categoryEntry = new ClassEntryCategory(
                                        _categoryMap[categoryLevel].Name,
                                        _categoryMap[categoryLevel].ShortText,
                                        System.Drawing.Color.FromArgb( _categoryMap[ categoryLevel ].CategoryColor )
                                        );
                                } else {
                                    categoryEntry = new ClassEntryCategory(
                                        StringTable.CachedString406(),
                                        StringTable.CachedString406(),
                                        System.Drawing.Color.FromArgb( 0 )
                                        );
                                }
                            } else {
                                categoryEntry = new ClassEntryCategory(
                                    StringTable.CachedString406(),
                                    StringTable.CachedString406(),
                                    System.Drawing.Color.FromArgb( 0 )
                                    );
                            }

                            // categoryLevel already holds this entry's Type, so the category check
                            // below does not add the same node a second time.
                            subjectEntry.ClassEntryCategories.Add(categoryEntry);
                            if (dataSource != null) {
                                dataSource.Course.Subjects.Add(subjectEntry);
                            }

                        }

                    } else { // Class is not associated to a subject

                        // Create associated categories based on the subject reference
                        subjectEntry = new ClassEntrySubject(StringTable.GetString34());

                        // Same category handling for subject ids of zero or less or not in
                        // subjectMap, grouped under a subject named StringTable.GetString34().
                        categoryLevel = entryWrapper.Type;
                        if (categoryLevel > 0) { // It is not by default but has been set 

                            // Does the current subject map to an existing category
                            if (_categoryMap.ContainsKey(categoryLevel)) {
                                categoryEntry = new ClassEntryCategory(
                                    _categoryMap[categoryLevel].Name,
                                    _categoryMap[categoryLevel].ShortText,
                                    System.Drawing.Color.FromArgb( _categoryMap[ categoryLevel ].CategoryColor )
                                    );
                            } else {
                                categoryEntry = new ClassEntryCategory(
                                    StringTable.CachedString406(),
                                    StringTable.CachedString406(),
                                    System.Drawing.Color.FromArgb( 0 )
                                    );
                            }
                        } else {
                            categoryEntry = new ClassEntryCategory(
                                StringTable.CachedString406(),
                                StringTable.CachedString406(),
                                System.Drawing.Color.FromArgb( 0 )
                                );
                        }

                        subjectEntry.ClassEntryCategories.Add(categoryEntry);
                        if (dataSource != null) {
                            dataSource.Course.Subjects.Add(subjectEntry);
                        }

                    }
                }

                // Own categories
                if (entryWrapper.Type != categoryLevel) { // Check whether it is a different category to the current one

                    // Type changed within the same subject. A Type found in _categoryMap produces
                    // a mapped node; any other Type gets a placeholder node.
                    categoryLevel = entryWrapper.Type;
                    if (_categoryMap.ContainsKey(categoryLevel)) {
                        categoryEntry = new ClassEntryCategory(
                            _categoryMap[categoryLevel].Name,
                            _categoryMap[categoryLevel].ShortText,
                            System.Drawing.Color.FromArgb( _categoryMap[ categoryLevel ].CategoryColor )
                            );

                        // For a positive Type the inner block builds categoryEntry again from the
                        // same map entry; for zero or less, the node built just above is kept.
                        categoryLevel = entryWrapper.Type; // Define the category of the CURRENT entry. A new category retrieved, but not recorded yet
                        if (categoryLevel > 0) { // It is not by default but has been set 

                            // Does the current subject map to an existing category
                            if (_categoryMap.ContainsKey(categoryLevel)) {
                                categoryEntry = new ClassEntryCategory(
                                    _categoryMap[categoryLevel].Name,
                                    _categoryMap[categoryLevel].ShortText,
                                    System.Drawing.Color.FromArgb( _categoryMap[ categoryLevel ].CategoryColor )
                                    );
                            } else {
                                categoryEntry = new ClassEntryCategory(
                                    StringTable.CachedString406(),
                                    StringTable.CachedString406(),
                                    System.Drawing.Color.FromArgb( 0 )
                                    );
                            }
                        }

                        // The new category node is added to the current subject.
                        subjectEntry.ClassEntryCategories.Add(categoryEntry);
                    } else {
                        categoryEntry = new ClassEntryCategory(
                            StringTable.CachedString406(),
                            StringTable.CachedString406(),
                            System.Drawing.Color.FromArgb( 0 )
                            );
                        subjectEntry.ClassEntryCategories.Add(categoryEntry);
                    }

                }

                /* The entry, finally */
                ClassEntry entry = new ClassEntry(
                    entryWrapper.Title,
                    entryWrapper.Description,
                    entryWrapper.Date,
                    entryWrapper.EndDate,
                    entryWrapper.Value,
                    entryWrapper.Excused);

                /* Entry associated notes */
                try {

                    // One controller call per entry. A failure anywhere in this block is
                    // swallowed, so that entry is still printed, just without its notes or
                    // attachments.
                    List<UserAttachment> UserAttachmentList = this.EditValue.ControllerManager.UserAttachmentController.GetByEntryId( entryWrapper.Id ).ToList();


                    if (UserAttachmentList.Count > 0) {

                        // Attachments whose AttachmentFileName equals StringTable.GetString34()
                        // are printed as notes with date, name and remark; all others count as
                        // files. Both groups are ordered by date.
                        var notes =
                    from attEntry in UserAttachmentList
                    where attEntry.AttachmentFileName == StringTable.GetString34() // If there are as set be they notes or links they have no local file connection
                    orderby attEntry.Date
                    select attEntry;

                        // DefaultIfEmpty(null).First() is non-null only when at least one note
                        // exists, so Notes is assigned only in that case.
                        if (notes.DefaultIfEmpty(null).First() != null) {

                            entry.Notes = new List<ReportUserAttachment>();

                            foreach (UserAttachment un in notes) {
                                entry.Notes.Add(
                                    new ReportUserAttachment(un.Date, un.Name, un.Remark));
                            }
                        }


                        var attachments =
                    from attEntry in UserAttachmentList
                    where attEntry.AttachmentFileName != StringTable.GetString34() // If there are not set they are actual local file system attachments
                    orderby attEntry.Date
                    select attEntry;

                        if (attachments.DefaultIfEmpty(null).First() != null) {

                            entry.Attachments = new List<ReportUserAttachment>();

                            foreach (UserAttachment a in attachments) {
                                // Only the file name is printed: a path ending in \Hausaufgabe.pdf
                                // shows as Hausaufgabe.pdf, with StringTable.GetString34() in the
                                // name field.
                                string strFileName = System.IO.Path.GetFileName(a.AttachmentFileName);
                                entry.Attachments.Add(
                                    new ReportUserAttachment(a.Date, StringTable.GetString34(), strFileName));
                            }
                        }


                    }

                } catch (Exception) {
                    // Do nothing
                }

                // The entry goes under whichever category node is current after the checks above.
                categoryEntry.ClassEntries.Add(entry);

            }


            // The course's subject list keeps the sorted order of the entries.
            return dataSource;
        }

        /// <summary>
        /// Both view menu items share this handler and are told apart by name; any other item
        /// leaves ViewMode unchanged.
        /// </summary>
        void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e) {
            if (e.Item.Name == barButtonItemViewTile.Name) {
                ViewMode = ClassEntriesViewMode.Value0;
            } else if (e.Item.Name == barButtonItemViewGrid.Name) {
                ViewMode = ClassEntriesViewMode.Value1;
            }
        }

        /// <summary>
        /// Value0 becomes Value1, and any other value becomes Value0, which keeps the property
        /// inside the two values its setter accepts.
        /// </summary>
        void barButtonItemOrientation_ItemClick(object sender, ItemClickEventArgs e) {
            ControlOrientation = ControlOrientation == TileOrientation.Value0 ?
                                 TileOrientation.Value1 :
                                 TileOrientation.Value0;
        }

        /// <summary>
        /// Wired only to barCheckItemAutoRowHeight; its checked state turns row auto height on or
        /// off in the table view.
        /// </summary>
        void barCheckItemShowPreview_CheckedChanged(object sender, ItemClickEventArgs e) {
            BarCheckItem item = e.Item as BarCheckItem;
            this.gridView.OptionsView.RowAutoHeight = item.Checked;
        }

        /// <summary>
        /// Saved with the layout. Value0 shows tiles, with orientation enabled and auto row height
        /// disabled; Value1 shows the table, the other way round. Any other value throws after the
        /// field is set.
        /// </summary>
        [XtraSerializableProperty(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ClassEntriesViewMode ViewMode {
            get { return viewMode; }
            set {
                viewMode = value;
                switch (viewMode) {
                    case ClassEntriesViewMode.Value0:
                        gridControl.MainView = tileView;
                        barButtonItemOrientation.Enabled = true;
                        barCheckItemAutoRowHeight.Enabled = false;

                        // The dropdown button copies the chosen item's caption and icon so it
                        // always shows the current view.
                        barButtonItemView.Caption = barButtonItemViewTile.Caption;
                        barButtonItemView.ImageOptions.SvgImage = barButtonItemViewTile.ImageOptions.SvgImage;

                        break;
                    case ClassEntriesViewMode.Value1:
                        gridControl.MainView = gridView;
                        barButtonItemOrientation.Enabled = false;
                        barCheckItemAutoRowHeight.Enabled = true;

                        barButtonItemView.Caption = barButtonItemViewGrid.Caption;
                        barButtonItemView.ImageOptions.SvgImage = barButtonItemViewGrid.ImageOptions.SvgImage;

                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

            }
        }


        /// <summary>
        /// The IXtraSerializable callbacks do no work; layout saving relies only on the properties
        /// marked XtraSerializableProperty.
        /// </summary>
        public void OnStartSerializing(){}

        public void OnEndSerializing(){}

        public void OnStartDeserializing(LayoutAllowEventArgs e){}

        public void OnEndDeserializing(string restoredVersion){}
    }
}

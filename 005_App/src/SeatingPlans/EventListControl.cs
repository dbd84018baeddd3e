/*
 * A WinForms user control that lists the entries of a bound EditValue in a grid control, offering
 * a grouped table (gridView) and a tile view (mainView) that two toolbar check items switch
 * between. The first non-null EditValue creates a BindingSource and binds the grid to it, and
 * later values are added to or repositioned in that same source. Clicking a tile or
 * double-clicking a row opens the focused PupilEntry in the entry editor, and toolbar buttons add
 * an entry for the selected class or delete the selected rows. Each handler catches its exceptions
 * and passes them to SelriroApplication.ReportError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;

using Selriro;
using Selriro.Core;
using App.PupilMarks;
using App.Classroom;
using ClassBook.Forms;
using Entities;
using Localization;

namespace SeatingPlans
{
    public class EventListControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created on the first non-null EditValue and added to components, so Dispose releases it
        /// together with the designer components.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        /// <summary>
        /// Holds the last non-null value assigned to EditValue and stays null until then; the entry
        /// handlers read ControllerManager and SelectedClassId from it.
        /// </summary>
        private EventClassSource editValue;
        private System.ComponentModel.IContainer components;

        public EventListControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the bars and views it acts on already exist.
            CommonExtensions.DisableAllCustomization(this);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public EventClassSource EditValue
        {
            get { return this.editValue; }
            set
            {
                // Null and the current reference are ignored, so EditValue can never be cleared
                // back to null, and assigning the same object twice does nothing.
                if (!object.ReferenceEquals(this.editValue, value) && value != null)
                {
                    this.editValue = value;
                    // The first value builds the binding once. Later values reuse the list: a
                    // value already present gets its index as Position, and a new one is appended,
                    // with Add's return index becoming Position. For example, A is added at 0 and
                    // B at 1, and assigning A again sets Position back to 0.
                    if (this.bindingSource == null)
                    {
                        this.bindingSource = new System.Windows.Forms.BindingSource();
                        this.bindingSource.Add(this.editValue);
                        initializeDataBindings();
                        // Guards the case where components is still null, so the new binding
                        // source is still owned and disposed.
                        if (this.components == null) this.components = new System.ComponentModel.Container();
                        this.components.Add(this.bindingSource);
                    }
                    else this.bindingSource.Position = this.bindingSource.Contains(this.editValue) ? this.bindingSource.IndexOf(this.editValue) : this.bindingSource.Add(this.editValue);
                }
            }
        }

        private void gridView_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e)
        {
            // Nested group rows (level 1 and deeper) get +1 size and regular style instead of the
            // view's +3 bold group-row appearance.
            if (e.Level >= 1)
            {
                e.LevelAppearance.FontSizeDelta = 1;
                e.LevelAppearance.FontStyleDelta = FontStyle.Regular;
            }
        }

        private void gridViewBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Both check items share GroupIndex 1337 and so behave as a pair; only the item
            // becoming checked changes MainView, and unchecking does nothing.
            if (gridViewBarCheckItem.Checked)
            {
                gridControl.MainView = gridView;
            }
        }

        private void initializeDataBindings()
        {
            // Binds a gridControl property to a member of the object current in bindingSource;
            // both names come from StringTable lookups. It is called only once, on the first
            // EditValue.
            BindingHelper.AddBinding(gridControl, StringTable.GetString140(), bindingSource, StringTable.GetString914(), null);
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridViewExtensions.ApplyOwnerWindow(gridControl.MainView, this);
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, null);
            }
        }

        private void tileViewBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (tileViewBarCheckItem.Checked)
            {
                gridControl.MainView = mainView;
            }
        }

        private void mainView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                // The tile handler resolves the clicked item's row handle, while the grid
                // double-click passes null to read the focused row; a result that is not a
                // PupilEntry opens nothing.
                PupilEntry diaryEntry = ControlHelper.GetFocusedRowObject<PupilEntry>(sender, e.Item.RowHandle);
                if (diaryEntry != null)
                {
                    EntryEditForm.ShowEntryEditor(editValue.ControllerManager, diaryEntry, this);
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                PupilEntry diaryEntry = ControlHelper.GetFocusedRowObject<PupilEntry>(sender, null);
                if (diaryEntry != null)
                {
                    EntryEditForm.ShowEntryEditor(editValue.ControllerManager, diaryEntry, this);
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens a blank entry for the class currently selected in editValue, using the
                // same ControllerManager as the edit handlers.
                EntryEditForm.ShowNewEntryForCategory(editValue.ControllerManager, editValue.SelectedClassId, this);
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Deletes through whichever view is MainView at that moment, cast to ColumnView.
        /// </summary>
        private void handleDeleteItemClicked(object sender, ItemClickEventArgs e)
        {
            try
            {
                ((ColumnView)gridControl.MainView).DeleteSelectedRows();
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers three views on gridControl: gridView, mainView and layoutView. The grid and
        /// layout views group once, and all three sort by the subject field. The tile template uses
        /// columns 14, 122, 76 and 74 wide, 286 in total, inside 300 by 150 tiles; element 9 spans
        /// all six rows of column 0 as a 5-wide coloured strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventListControl));
            this.categoryColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.titelColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.remarksColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.serieColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.endDateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reposItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.subjectGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.categoryGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.titleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoItemTitleMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.remarkGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoItemRemarksMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.endDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.serieGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mainView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.subjectColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.subjectLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_subjectColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.categoryLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_categoryColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.titleLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_titelColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.remarksLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_remarksColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.dateLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_dateColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.endDateLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_endDateColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.serieLayoutViewColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_serieColumn = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.gridViewBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.tileViewBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemTitleMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemRemarksMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_subjectColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_categoryColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_titelColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_remarksColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_dateColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_endDateColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_serieColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // categoryColumn
            // 
            this.categoryColumn.Caption = StringTable.GetString270();
            this.categoryColumn.FieldName = StringTable.GetString919();
            this.categoryColumn.MinWidth = 10;
            this.categoryColumn.Name = StringTable.GetString1148();
            this.categoryColumn.Visible = true;
            this.categoryColumn.VisibleIndex = 2;
            this.categoryColumn.Width = 37;
            // 
            // titelColumn
            // 
            this.titelColumn.Caption = StringTable.GetString218();
            this.titelColumn.FieldName = StringTable.GetString219();
            this.titelColumn.MinWidth = 10;
            this.titelColumn.Name = StringTable.GetString242();
            this.titelColumn.Visible = true;
            this.titelColumn.VisibleIndex = 3;
            this.titelColumn.Width = 37;
            // 
            // remarksColumn
            // 
            this.remarksColumn.Caption = StringTable.GetString264();
            this.remarksColumn.ColumnEdit = this.repositoryItemMemoEdit1;
            this.remarksColumn.FieldName = StringTable.GetString260();
            this.remarksColumn.MinWidth = 10;
            this.remarksColumn.Name = StringTable.GetString1149();
            this.remarksColumn.Visible = true;
            this.remarksColumn.VisibleIndex = 4;
            this.remarksColumn.Width = 37;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = StringTable.GetString291();
            // 
            // dateColumn
            // 
            this.dateColumn.Caption = StringTable.GetString209();
            this.dateColumn.FieldName = StringTable.GetString210();
            this.dateColumn.MinWidth = 10;
            this.dateColumn.Name = StringTable.GetString239();
            this.dateColumn.Visible = true;
            this.dateColumn.VisibleIndex = 0;
            this.dateColumn.Width = 37;
            // 
            // serieColumn
            // 
            this.serieColumn.Caption = StringTable.GetString1110();
            this.serieColumn.FieldName = StringTable.GetString1150();
            this.serieColumn.MinWidth = 10;
            this.serieColumn.Name = StringTable.GetString1151();
            this.serieColumn.Visible = true;
            this.serieColumn.VisibleIndex = 6;
            this.serieColumn.Width = 37;
            // 
            // endDateColumn
            // 
            this.endDateColumn.Caption = StringTable.GetString215();
            this.endDateColumn.FieldName = StringTable.GetString916();
            this.endDateColumn.MinWidth = 10;
            this.endDateColumn.Name = StringTable.GetString1152();
            this.endDateColumn.Visible = true;
            this.endDateColumn.VisibleIndex = 5;
            this.endDateColumn.Width = 37;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Location = new System.Drawing.Point(0, 29);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Name = StringTable.GetString164();
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemRemarksMemoEdit,
            this.repoItemTitleMemoEdit,
            this.reposItemColorEdit});
            this.gridControl.Size = new System.Drawing.Size(560, 367);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.mainView,
            this.layoutView});
            // 
            // gridView
            // 
            this.gridView.Appearance.GroupRow.FontSizeDelta = 3;
            this.gridView.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.gridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gridView.ColumnPanelRowHeight = 0;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dateGridColumn,
            this.colorGridColumn,
            this.subjectGridColumn,
            this.categoryGridColumn,
            this.titleGridColumn,
            this.remarkGridColumn,
            this.endDateGridColumn,
            this.serieGridColumn});
            this.gridView.DetailHeight = 175;
            this.gridView.FixedLineWidth = 1;
            this.gridView.FooterPanelHeight = 0;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupCount = 1;
            this.gridView.GroupFormat = StringTable.GetString278();
            this.gridView.GroupRowHeight = 0;
            this.gridView.LevelIndent = 0;
            this.gridView.Name = StringTable.CachedString544();
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowPreview = true;
            this.gridView.PreviewFieldName = StringTable.GetString260();
            this.gridView.PreviewIndent = 0;
            this.gridView.RowHeight = 0;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subjectGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.ViewCaptionHeight = 0;
            this.gridView.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.gridView_GroupLevelStyle);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // dateGridColumn
            // 
            this.dateGridColumn.Caption = StringTable.GetString209();
            this.dateGridColumn.FieldName = StringTable.GetString210();
            this.dateGridColumn.MinWidth = 10;
            this.dateGridColumn.Name = StringTable.GetString295();
            this.dateGridColumn.OptionsColumn.FixedWidth = true;
            this.dateGridColumn.Visible = true;
            this.dateGridColumn.VisibleIndex = 0;
            this.dateGridColumn.Width = 70;
            // 
            // colorGridColumn
            // 
            this.colorGridColumn.Caption = StringTable.GetString861();
            this.colorGridColumn.ColumnEdit = this.reposItemColorEdit;
            this.colorGridColumn.FieldName = StringTable.GetString861();
            this.colorGridColumn.MinWidth = 10;
            this.colorGridColumn.Name = StringTable.GetString909();
            this.colorGridColumn.OptionsColumn.AllowMove = false;
            this.colorGridColumn.OptionsColumn.FixedWidth = true;
            this.colorGridColumn.OptionsColumn.ShowCaption = false;
            this.colorGridColumn.Visible = true;
            this.colorGridColumn.VisibleIndex = 1;
            this.colorGridColumn.Width = 40;
            // 
            // reposItemColorEdit
            // 
            this.reposItemColorEdit.AutoHeight = false;
            this.reposItemColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reposItemColorEdit.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reposItemColorEdit.Name = StringTable.GetString1153();
            // 
            // subjectGridColumn
            // 
            this.subjectGridColumn.Caption = StringTable.GetString212();
            this.subjectGridColumn.FieldName = StringTable.GetString1031();
            this.subjectGridColumn.MinWidth = 10;
            this.subjectGridColumn.Name = StringTable.GetString299();
            this.subjectGridColumn.Visible = true;
            this.subjectGridColumn.VisibleIndex = 2;
            this.subjectGridColumn.Width = 37;
            // 
            // categoryGridColumn
            // 
            this.categoryGridColumn.Caption = StringTable.GetString270();
            this.categoryGridColumn.FieldName = StringTable.GetString919();
            this.categoryGridColumn.MinWidth = 10;
            this.categoryGridColumn.Name = StringTable.GetString931();
            this.categoryGridColumn.Visible = true;
            this.categoryGridColumn.VisibleIndex = 2;
            // 
            // titleGridColumn
            // 
            this.titleGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.titleGridColumn.AppearanceCell.Options.UseFont = true;
            this.titleGridColumn.Caption = StringTable.GetString218();
            this.titleGridColumn.ColumnEdit = this.repoItemTitleMemoEdit;
            this.titleGridColumn.FieldName = StringTable.GetString219();
            this.titleGridColumn.MinWidth = 10;
            this.titleGridColumn.Name = StringTable.GetString297();
            this.titleGridColumn.Visible = true;
            this.titleGridColumn.VisibleIndex = 3;
            // 
            // repoItemTitleMemoEdit
            // 
            this.repoItemTitleMemoEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.repoItemTitleMemoEdit.Appearance.Options.UseFont = true;
            this.repoItemTitleMemoEdit.Name = StringTable.GetString1154();
            // 
            // remarkGridColumn
            // 
            this.remarkGridColumn.Caption = StringTable.GetString264();
            this.remarkGridColumn.ColumnEdit = this.repoItemRemarksMemoEdit;
            this.remarkGridColumn.FieldName = StringTable.GetString260();
            this.remarkGridColumn.MinWidth = 10;
            this.remarkGridColumn.Name = StringTable.GetString302();
            this.remarkGridColumn.Width = 37;
            // 
            // repoItemRemarksMemoEdit
            // 
            this.repoItemRemarksMemoEdit.Name = StringTable.GetString924();
            // 
            // endDateGridColumn
            // 
            this.endDateGridColumn.Caption = StringTable.GetString215();
            this.endDateGridColumn.FieldName = StringTable.GetString916();
            this.endDateGridColumn.MinWidth = 10;
            this.endDateGridColumn.Name = StringTable.GetString1155();
            this.endDateGridColumn.OptionsColumn.FixedWidth = true;
            this.endDateGridColumn.Visible = true;
            this.endDateGridColumn.VisibleIndex = 4;
            this.endDateGridColumn.Width = 70;
            // 
            // serieGridColumn
            // 
            this.serieGridColumn.Caption = StringTable.GetString1110();
            this.serieGridColumn.FieldName = StringTable.GetString1150();
            this.serieGridColumn.MinWidth = 10;
            this.serieGridColumn.Name = StringTable.GetString1156();
            this.serieGridColumn.Visible = true;
            this.serieGridColumn.VisibleIndex = 5;
            // 
            // mainView
            // 
            this.mainView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.mainView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dateColumn,
            this.subjectColumn,
            this.categoryColumn,
            this.titelColumn,
            this.remarksColumn,
            this.endDateColumn,
            this.serieColumn});
            this.mainView.ColumnSet.GroupColumn = this.subjectColumn;
            this.mainView.DetailHeight = 175;
            this.mainView.GridControl = this.gridControl;
            this.mainView.Name = StringTable.CachedString571();
            this.mainView.OptionsTiles.IndentBetweenGroups = 60;
            this.mainView.OptionsTiles.IndentBetweenItems = 6;
            this.mainView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.mainView.OptionsTiles.ItemSize = new System.Drawing.Size(300, 150);
            this.mainView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.mainView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.mainView.OptionsTiles.RowCount = 0;
            this.mainView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subjectColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.mainView.TileColumns.Add(new DevExpress.XtraEditors.TableLayout.TableColumnDefinition { Length = { Value = 14D } });
            this.mainView.TileColumns.Add(new DevExpress.XtraEditors.TableLayout.TableColumnDefinition { Length = { Value = 122D } });
            this.mainView.TileColumns.Add(new DevExpress.XtraEditors.TableLayout.TableColumnDefinition { Length = { Value = 76D } });
            this.mainView.TileColumns.Add(new DevExpress.XtraEditors.TableLayout.TableColumnDefinition { Length = { Value = 74D } });
            this.mainView.TileRows.Add(new DevExpress.XtraEditors.TableLayout.TableRowDefinition { Length = { Value = 33D } });
            this.mainView.TileRows.Add(new DevExpress.XtraEditors.TableLayout.TableRowDefinition { Length = { Value = 27D } });
            this.mainView.TileRows.Add(new DevExpress.XtraEditors.TableLayout.TableRowDefinition { Length = { Value = 37D } });
            this.mainView.TileRows.Add(new DevExpress.XtraEditors.TableLayout.TableRowDefinition { Length = { Value = 27D } });
            this.mainView.TileRows.Add(new DevExpress.XtraEditors.TableLayout.TableRowDefinition { Length = { Value = 27D } });
            this.mainView.TileRows.Add(new DevExpress.XtraEditors.TableLayout.TableRowDefinition { Length = { Value = 27D } });
            this.mainView.TileSpans.Add(new DevExpress.XtraEditors.TableLayout.TableSpan { ColumnIndex = 1, ColumnSpan = 3, RowIndex = 2 });
            this.mainView.TileSpans.Add(new DevExpress.XtraEditors.TableLayout.TableSpan { ColumnIndex = 1, ColumnSpan = 3, RowIndex = 5 });
            this.mainView.TileSpans.Add(new DevExpress.XtraEditors.TableLayout.TableSpan { ColumnIndex = 1, ColumnSpan = 2, RowIndex = 4 });
            this.mainView.TileSpans.Add(new DevExpress.XtraEditors.TableLayout.TableSpan { RowSpan = 6 });
            tileItemElement1.Appearance.Normal.FontSizeDelta = 2;
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Column = this.categoryColumn;
            tileItemElement1.ColumnIndex = 1;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement1.Text = StringTable.GetString1148();
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement2.Appearance.Normal.FontSizeDelta = 3;
            tileItemElement2.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Column = this.titelColumn;
            tileItemElement2.ColumnIndex = 1;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement2.RowIndex = 2;
            tileItemElement2.Text = StringTable.GetString242();
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement3.Column = this.remarksColumn;
            tileItemElement3.ColumnIndex = 1;
            tileItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement3.RowIndex = 5;
            tileItemElement3.Text = StringTable.GetString1149();
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement4.Column = this.dateColumn;
            tileItemElement4.ColumnIndex = 2;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement4.Text = StringTable.GetString239();
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.Column = this.serieColumn;
            tileItemElement5.ColumnIndex = 1;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement5.RowIndex = 4;
            tileItemElement5.Text = StringTable.GetString1151();
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement6.Column = this.endDateColumn;
            tileItemElement6.ColumnIndex = 3;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement6.Text = StringTable.GetString1152();
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement7.AnchorIndent = 0;
            tileItemElement7.Appearance.Normal.ForeColor = System.Drawing.Color.Silver;
            tileItemElement7.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement7.ColumnIndex = 1;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement7.RowIndex = 1;
            tileItemElement7.Text = StringTable.GetString218();
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement8.Appearance.Normal.ForeColor = System.Drawing.Color.Silver;
            tileItemElement8.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement8.ColumnIndex = 1;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement8.RowIndex = 3;
            tileItemElement8.Text = StringTable.GetString1110();
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement9.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            tileItemElement9.Appearance.Normal.BorderColor = System.Drawing.Color.Black;
            tileItemElement9.Appearance.Normal.Options.UseBackColor = true;
            tileItemElement9.Appearance.Normal.Options.UseBorderColor = true;
            tileItemElement9.StretchVertical = true;
            tileItemElement9.Text = StringTable.GetString22();
            tileItemElement9.Width = 5;
            this.mainView.TileTemplate.Add(tileItemElement1);
            this.mainView.TileTemplate.Add(tileItemElement2);
            this.mainView.TileTemplate.Add(tileItemElement3);
            this.mainView.TileTemplate.Add(tileItemElement4);
            this.mainView.TileTemplate.Add(tileItemElement5);
            this.mainView.TileTemplate.Add(tileItemElement6);
            this.mainView.TileTemplate.Add(tileItemElement7);
            this.mainView.TileTemplate.Add(tileItemElement8);
            this.mainView.TileTemplate.Add(tileItemElement9);
            this.mainView.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.mainView_ItemClick);
            // 
            // subjectColumn
            // 
            this.subjectColumn.Caption = StringTable.GetString212();
            this.subjectColumn.FieldName = StringTable.GetString1031();
            this.subjectColumn.MinWidth = 10;
            this.subjectColumn.Name = StringTable.GetString240();
            this.subjectColumn.Visible = true;
            this.subjectColumn.VisibleIndex = 1;
            this.subjectColumn.Width = 37;
            // 
            // layoutView
            // 
            this.layoutView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.layoutView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.layoutView.CardMinSize = new System.Drawing.Size(262, 112);
            this.layoutView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.subjectLayoutViewColumn,
            this.categoryLayoutViewColumn,
            this.titleLayoutViewColumn,
            this.remarksLayoutViewColumn,
            this.dateLayoutViewColumn,
            this.endDateLayoutViewColumn,
            this.serieLayoutViewColumn});
            this.layoutView.DetailHeight = 175;
            this.layoutView.GridControl = this.gridControl;
            this.layoutView.GroupCount = 1;
            this.layoutView.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_subjectColumn});
            this.layoutView.Name = StringTable.GetString1157();
            this.layoutView.OptionsView.ShowCardCaption = false;
            this.layoutView.OptionsView.ShowCardExpandButton = false;
            this.layoutView.OptionsView.ShowHeaderPanel = false;
            this.layoutView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subjectLayoutViewColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.layoutView.TemplateCard = this.layoutViewCard1;
            this.layoutView.ViewCaptionHeight = 0;
            // 
            // subjectLayoutViewColumn
            // 
            this.subjectLayoutViewColumn.Caption = StringTable.GetString212();
            this.subjectLayoutViewColumn.FieldName = StringTable.GetString1031();
            this.subjectLayoutViewColumn.LayoutViewField = this.layoutViewField_subjectColumn;
            this.subjectLayoutViewColumn.MinWidth = 10;
            this.subjectLayoutViewColumn.Name = StringTable.GetString1158();
            this.subjectLayoutViewColumn.Width = 37;
            // 
            // layoutViewField_subjectColumn
            // 
            this.layoutViewField_subjectColumn.EditorPreferredWidth = 10;
            this.layoutViewField_subjectColumn.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_subjectColumn.Name = StringTable.GetString1159();
            this.layoutViewField_subjectColumn.Size = new System.Drawing.Size(411, 257);
            this.layoutViewField_subjectColumn.TextSize = new System.Drawing.Size(36, 6);
            // 
            // categoryLayoutViewColumn
            // 
            this.categoryLayoutViewColumn.Caption = StringTable.GetString270();
            this.categoryLayoutViewColumn.FieldName = StringTable.GetString919();
            this.categoryLayoutViewColumn.LayoutViewField = this.layoutViewField_categoryColumn;
            this.categoryLayoutViewColumn.MinWidth = 10;
            this.categoryLayoutViewColumn.Name = StringTable.GetString1160();
            this.categoryLayoutViewColumn.Width = 37;
            // 
            // layoutViewField_categoryColumn
            // 
            this.layoutViewField_categoryColumn.EditorPreferredWidth = 87;
            this.layoutViewField_categoryColumn.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_categoryColumn.Name = StringTable.GetString1161();
            this.layoutViewField_categoryColumn.Size = new System.Drawing.Size(179, 24);
            this.layoutViewField_categoryColumn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_categoryColumn.TextVisible = false;
            // 
            // titleLayoutViewColumn
            // 
            this.titleLayoutViewColumn.Caption = StringTable.GetString218();
            this.titleLayoutViewColumn.FieldName = StringTable.GetString219();
            this.titleLayoutViewColumn.LayoutViewField = this.layoutViewField_titelColumn;
            this.titleLayoutViewColumn.MinWidth = 10;
            this.titleLayoutViewColumn.Name = StringTable.GetString1162();
            this.titleLayoutViewColumn.Width = 37;
            // 
            // layoutViewField_titelColumn
            // 
            this.layoutViewField_titelColumn.EditorPreferredWidth = 250;
            this.layoutViewField_titelColumn.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_titelColumn.Name = StringTable.GetString1163();
            this.layoutViewField_titelColumn.Size = new System.Drawing.Size(505, 42);
            this.layoutViewField_titelColumn.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_titelColumn.TextSize = new System.Drawing.Size(71, 13);
            // 
            // remarksLayoutViewColumn
            // 
            this.remarksLayoutViewColumn.Caption = StringTable.GetString264();
            this.remarksLayoutViewColumn.ColumnEdit = this.repoItemRemarksMemoEdit;
            this.remarksLayoutViewColumn.FieldName = StringTable.GetString1164();
            this.remarksLayoutViewColumn.LayoutViewField = this.layoutViewField_remarksColumn;
            this.remarksLayoutViewColumn.MinWidth = 10;
            this.remarksLayoutViewColumn.Name = StringTable.GetString1165();
            this.remarksLayoutViewColumn.Width = 37;
            // 
            // layoutViewField_remarksColumn
            // 
            this.layoutViewField_remarksColumn.EditorPreferredWidth = 250;
            this.layoutViewField_remarksColumn.Location = new System.Drawing.Point(0, 108);
            this.layoutViewField_remarksColumn.Name = StringTable.GetString1166();
            this.layoutViewField_remarksColumn.Size = new System.Drawing.Size(505, 39);
            this.layoutViewField_remarksColumn.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_remarksColumn.TextSize = new System.Drawing.Size(71, 13);
            // 
            // dateLayoutViewColumn
            // 
            this.dateLayoutViewColumn.Caption = StringTable.GetString209();
            this.dateLayoutViewColumn.FieldName = StringTable.GetString210();
            this.dateLayoutViewColumn.LayoutViewField = this.layoutViewField_dateColumn;
            this.dateLayoutViewColumn.MinWidth = 10;
            this.dateLayoutViewColumn.Name = StringTable.GetString1167();
            this.dateLayoutViewColumn.Width = 37;
            // 
            // layoutViewField_dateColumn
            // 
            this.layoutViewField_dateColumn.EditorPreferredWidth = 82;
            this.layoutViewField_dateColumn.Location = new System.Drawing.Point(179, 0);
            this.layoutViewField_dateColumn.Name = StringTable.GetString1168();
            this.layoutViewField_dateColumn.Size = new System.Drawing.Size(169, 24);
            this.layoutViewField_dateColumn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutViewField_dateColumn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_dateColumn.TextToControlDistance = 0;
            this.layoutViewField_dateColumn.TextVisible = false;
            // 
            // endDateLayoutViewColumn
            // 
            this.endDateLayoutViewColumn.Caption = StringTable.GetString215();
            this.endDateLayoutViewColumn.FieldName = StringTable.GetString916();
            this.endDateLayoutViewColumn.LayoutViewField = this.layoutViewField_endDateColumn;
            this.endDateLayoutViewColumn.MinWidth = 10;
            this.endDateLayoutViewColumn.Name = StringTable.GetString1169();
            this.endDateLayoutViewColumn.Width = 37;
            // 
            // layoutViewField_endDateColumn
            // 
            this.layoutViewField_endDateColumn.EditorPreferredWidth = 76;
            this.layoutViewField_endDateColumn.Location = new System.Drawing.Point(348, 0);
            this.layoutViewField_endDateColumn.Name = StringTable.GetString1170();
            this.layoutViewField_endDateColumn.Size = new System.Drawing.Size(157, 24);
            this.layoutViewField_endDateColumn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutViewField_endDateColumn.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_endDateColumn.TextToControlDistance = 0;
            this.layoutViewField_endDateColumn.TextVisible = false;
            // 
            // serieLayoutViewColumn
            // 
            this.serieLayoutViewColumn.Caption = StringTable.GetString1110();
            this.serieLayoutViewColumn.FieldName = StringTable.GetString1150();
            this.serieLayoutViewColumn.LayoutViewField = this.layoutViewField_serieColumn;
            this.serieLayoutViewColumn.MinWidth = 10;
            this.serieLayoutViewColumn.Name = StringTable.GetString1171();
            this.serieLayoutViewColumn.Width = 37;
            // 
            // layoutViewField_serieColumn
            // 
            this.layoutViewField_serieColumn.EditorPreferredWidth = 250;
            this.layoutViewField_serieColumn.Location = new System.Drawing.Point(0, 66);
            this.layoutViewField_serieColumn.Name = StringTable.GetString1172();
            this.layoutViewField_serieColumn.Size = new System.Drawing.Size(505, 42);
            this.layoutViewField_serieColumn.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_serieColumn.TextSize = new System.Drawing.Size(71, 13);
            this.layoutViewCard1.CustomizationFormText = StringTable.GetString1173();
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_categoryColumn,
            this.layoutViewField_titelColumn,
            this.layoutViewField_remarksColumn,
            this.layoutViewField_dateColumn,
            this.layoutViewField_endDateColumn,
            this.layoutViewField_serieColumn});
            this.layoutViewCard1.Name = StringTable.GetString1174();
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = StringTable.GetString1173();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.gridViewBarCheckItem,
            this.tileViewBarCheckItem,
            this.printBarButtonItem});
            this.barManager.MaxItemId = 7;
            // 
            // bar
            // 
            this.bar.BarName = StringTable.GetString1175();
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridViewBarCheckItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tileViewBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printBarButtonItem, true)});
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DisableClose = true;
            this.bar.OptionsBar.DisableCustomization = true;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.UseWholeRow = true;
            this.bar.Text = StringTable.GetString309();
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = StringTable.CachedString432();
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.CachedString444())));
            this.barButtonItem1.Name = StringTable.CachedString445();
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = StringTable.CachedString435();
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.CachedString454())));
            this.barButtonItem2.Name = StringTable.CachedString455();
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.handleDeleteItemClicked);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = StringTable.GetString847();
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.CachedString456())));
            this.barButtonItem3.Name = StringTable.CachedString457();
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem4.Caption = StringTable.CachedString438();
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString1176())));
            this.barButtonItem4.Name = StringTable.GetString755();
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // gridViewBarCheckItem
            // 
            this.gridViewBarCheckItem.Caption = StringTable.GetString1177();
            this.gridViewBarCheckItem.GroupIndex = 1337;
            this.gridViewBarCheckItem.Id = 4;
            this.gridViewBarCheckItem.Name = StringTable.GetString1178();
            this.gridViewBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.gridViewBarCheckItem_CheckedChanged);
            // 
            // tileViewBarCheckItem
            // 
            this.tileViewBarCheckItem.BindableChecked = true;
            this.tileViewBarCheckItem.Caption = StringTable.CachedString622();
            this.tileViewBarCheckItem.Checked = true;
            this.tileViewBarCheckItem.GroupIndex = 1337;
            this.tileViewBarCheckItem.Id = 5;
            this.tileViewBarCheckItem.Name = StringTable.GetString1179();
            this.tileViewBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tileViewBarCheckItem_CheckedChanged);
            // 
            // printBarButtonItem
            // 
            this.printBarButtonItem.Caption = StringTable.GetString1180();
            this.printBarButtonItem.Id = 6;
            this.printBarButtonItem.Name = StringTable.GetString1181();
            this.printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printBarButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(560, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 396);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(560, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 367);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(560, 29);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 367);
            // 
            // EventListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = StringTable.GetString1182();
            this.Size = new System.Drawing.Size(560, 396);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reposItemColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemTitleMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemRemarksMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_subjectColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_categoryColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_titelColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_remarksColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_dateColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_endDateColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_serieColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BarManager barManager;
        private TileViewColumn categoryColumn;
        private TileViewColumn titelColumn;
        private TileViewColumn dateColumn;
        private GridControl gridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private Bar bar;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        /// <summary>
        /// The tile view; its columns mirror the grid columns and it groups by subjectColumn.
        /// </summary>
        private TileView mainView;
        private TileViewColumn remarksColumn;
        private GridView gridView;
        private GridColumn subjectGridColumn;
        private GridColumn categoryGridColumn;
        private GridColumn titleGridColumn;
        private GridColumn remarkGridColumn;
        private GridColumn dateGridColumn;
        private GridColumn endDateGridColumn;
        private GridColumn serieGridColumn;
        /// <summary>
        /// Included in the grid's ViewCollection, but neither check item selects it.
        /// </summary>
        private LayoutView layoutView;
        private LayoutViewField layoutViewField_subjectColumn;
        private LayoutViewColumn subjectLayoutViewColumn;
        private LayoutViewColumn categoryLayoutViewColumn;
        private LayoutViewField layoutViewField_categoryColumn;
        private LayoutViewField layoutViewField_titelColumn;
        private LayoutViewColumn titleLayoutViewColumn;
        private LayoutViewColumn remarksLayoutViewColumn;
        private LayoutViewField layoutViewField_remarksColumn;
        private LayoutViewColumn dateLayoutViewColumn;
        private LayoutViewField layoutViewField_dateColumn;
        private LayoutViewColumn endDateLayoutViewColumn;
        private LayoutViewField layoutViewField_endDateColumn;
        private LayoutViewColumn serieLayoutViewColumn;
        private LayoutViewField layoutViewField_serieColumn;
        private LayoutViewCard layoutViewCard1;
        private TileViewColumn subjectColumn;
        private TileViewColumn endDateColumn;
        private TileViewColumn serieColumn;
        /// <summary>
        /// Starts unchecked, while tileViewBarCheckItem starts checked; Checked is set before the
        /// handlers are attached, so the initial state does not change MainView.
        /// </summary>
        private BarCheckItem gridViewBarCheckItem;
        private BarCheckItem tileViewBarCheckItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemTitleMemoEdit;
        private GridColumn colorGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit reposItemColorEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemRemarksMemoEdit;
        private BarButtonItem printBarButtonItem;
    }
}

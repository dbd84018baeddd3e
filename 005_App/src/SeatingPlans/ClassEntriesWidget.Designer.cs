namespace SeatingPlans {
    partial class ClassEntriesWidget {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.subjectColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.titleColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.targetDateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.ColorColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.CategoryColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTools = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOrientation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemViewTile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuCopy = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemCopyClasses = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barCheckItemAutoRowHeight = new DevExpress.XtraBars.BarCheckItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.repoItemRemarksMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemTitleTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSubjectLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCategoryLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subjectGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.titleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetDataGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.categoryGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridRemarksColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.excusedGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenuTileview = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemRemarksMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoryLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).BeginInit();
            this.SuspendLayout();
            // 
            // subjectColumn
            // 
            this.subjectColumn.Caption = "Fach";
            this.subjectColumn.FieldName = "Subject";
            this.subjectColumn.MinWidth = 10;
            this.subjectColumn.Name = "subjectColumn";
            this.subjectColumn.Visible = true;
            this.subjectColumn.VisibleIndex = 2;
            this.subjectColumn.Width = 37;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Caption = "Bemerkungen";
            this.descriptionColumn.FieldName = "Description";
            this.descriptionColumn.MinWidth = 10;
            this.descriptionColumn.Name = "descriptionColumn";
            this.descriptionColumn.Visible = true;
            this.descriptionColumn.VisibleIndex = 3;
            this.descriptionColumn.Width = 37;
            // 
            // titleColumn
            // 
            this.titleColumn.AppearanceCell.Options.UseTextOptions = true;
            this.titleColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.titleColumn.Caption = "Titel";
            this.titleColumn.FieldName = "Title";
            this.titleColumn.Name = "titleColumn";
            this.titleColumn.Visible = true;
            this.titleColumn.VisibleIndex = 5;
            // 
            // dateColumn
            // 
            this.dateColumn.Caption = "Datum";
            this.dateColumn.FieldName = "Date";
            this.dateColumn.MinWidth = 10;
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.Visible = true;
            this.dateColumn.VisibleIndex = 1;
            this.dateColumn.Width = 37;
            // 
            // targetDateColumn
            // 
            this.targetDateColumn.Caption = "Ziel";
            this.targetDateColumn.FieldName = "EndDate";
            this.targetDateColumn.MinWidth = 10;
            this.targetDateColumn.Name = "targetDateColumn";
            this.targetDateColumn.Visible = true;
            this.targetDateColumn.VisibleIndex = 4;
            this.targetDateColumn.Width = 37;
            // 
            // ColorColumn
            // 
            this.ColorColumn.Caption = "Farbe";
            this.ColorColumn.FieldName = "Color";
            this.ColorColumn.Name = "ColorColumn";
            this.ColorColumn.Visible = true;
            this.ColorColumn.VisibleIndex = 0;
            // 
            // CategoryColumn
            // 
            this.CategoryColumn.Caption = "Kategorie";
            this.CategoryColumn.FieldName = "Category";
            this.CategoryColumn.Name = "CategoryColumn";
            this.CategoryColumn.Visible = true;
            this.CategoryColumn.VisibleIndex = 6;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemOrientation,
            this.barButtonItemAdd,
            this.barButtonItemViewGrid,
            this.barButtonItemViewTile,
            this.barButtonItemPrint,
            this.barButtonItemView,
            this.barButtonItemEdit,
            this.barButtonItemCopy,
            this.barButtonItemDelete,
            this.barButtonItemCopyClasses,
            this.barCheckItemAutoRowHeight});
            this.barManager1.MaxItemId = 26;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Always;
            // 
            // barTools
            // 
            this.barTools.BarItemHorzIndent = 5;
            this.barTools.BarName = "Tools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 0;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.barTools.OptionsBar.AllowQuickCustomization = false;
            this.barTools.OptionsBar.DisableCustomization = true;
            this.barTools.OptionsBar.DrawBorder = false;
            this.barTools.OptionsBar.DrawDragBorder = false;
            this.barTools.OptionsBar.UseWholeRow = true;
            this.barTools.Text = "Tools";
            this.barTools.Visible = false;
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemPrint.Caption = "&Drucken";
            this.barButtonItemPrint.Id = 17;
            this.barButtonItemPrint.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemPrint.ImageOptions.SvgImage = global::Flags.SvgImageResources.print;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemOrientation
            // 
            this.barButtonItemOrientation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemOrientation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemOrientation.Caption = "Ausrichtung";
            this.barButtonItemOrientation.Id = 10;
            this.barButtonItemOrientation.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemOrientation.ImageOptions.SvgImage = global::Flags.SvgImageResources.richeditpageorientation;
            this.barButtonItemOrientation.Name = "barButtonItemOrientation";
            this.barButtonItemOrientation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOrientation_ItemClick);
            // 
            // barButtonItemView
            // 
            this.barButtonItemView.ActAsDropDown = true;
            this.barButtonItemView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemView.Caption = "Ansicht";
            this.barButtonItemView.DropDownControl = this.popupMenuView;
            this.barButtonItemView.Id = 18;
            this.barButtonItemView.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemView.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_tile;
            this.barButtonItemView.Name = "barButtonItemView";
            this.barButtonItemView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupMenuView
            // 
            this.popupMenuView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewTile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewGrid)});
            this.popupMenuView.Manager = this.barManager1;
            this.popupMenuView.Name = "popupMenuView";
            // 
            // barButtonItemViewTile
            // 
            this.barButtonItemViewTile.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemViewTile.Caption = "Karte";
            this.barButtonItemViewTile.Id = 15;
            this.barButtonItemViewTile.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemViewTile.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_tile;
            this.barButtonItemViewTile.Name = "barButtonItemViewTile";
            this.barButtonItemViewTile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemViewGrid
            // 
            this.barButtonItemViewGrid.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemViewGrid.Caption = "Raster";
            this.barButtonItemViewGrid.Id = 14;
            this.barButtonItemViewGrid.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemViewGrid.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_grid;
            this.barButtonItemViewGrid.Name = "barButtonItemViewGrid";
            this.barButtonItemViewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = "Hinzufügen..";
            this.barButtonItemAdd.Hint = "Hinzufügen";
            this.barButtonItemAdd.Id = 13;
            this.barButtonItemAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemAdd.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_add;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemCopy.Caption = "Kopie";
            this.barButtonItemCopy.DropDownControl = this.popupMenuCopy;
            this.barButtonItemCopy.Id = 20;
            this.barButtonItemCopy.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemCopy.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_copy;
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // popupMenuCopy
            // 
            this.popupMenuCopy.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyClasses)});
            this.popupMenuCopy.Manager = this.barManager1;
            this.popupMenuCopy.Name = "popupMenuCopy";
            // 
            // barButtonItemCopyClasses
            // 
            this.barButtonItemCopyClasses.Caption = ".. in andere Klassen..";
            this.barButtonItemCopyClasses.Id = 23;
            this.barButtonItemCopyClasses.Name = "barButtonItemCopyClasses";
            this.barButtonItemCopyClasses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = "Bearbeiten";
            this.barButtonItemEdit.Id = 19;
            this.barButtonItemEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemEdit.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_edit;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Löschen";
            this.barButtonItemDelete.Id = 21;
            this.barButtonItemDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemDelete.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_delete;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(702, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(702, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(702, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // barCheckItemAutoRowHeight
            // 
            this.barCheckItemAutoRowHeight.Caption = "Automatische Zeilenhöhe";
            this.barCheckItemAutoRowHeight.Id = 25;
            this.barCheckItemAutoRowHeight.Name = "barCheckItemAutoRowHeight";
            this.barCheckItemAutoRowHeight.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemShowPreview_CheckedChanged);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Location = new System.Drawing.Point(0, 28);
            this.gridControl.MainView = this.tileView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemRemarksMemoEdit,
            this.gridColorEdit,
            this.repositoryItemTitleTextEdit,
            this.repositoryItemSubjectLookUpEdit,
            this.repositoryItemCategoryLookUpEdit});
            this.gridControl.Size = new System.Drawing.Size(702, 461);
            this.gridControl.TabIndex = 7;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView,
            this.gridView});
            // 
            // tileView
            // 
            this.tileView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.tileView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dateColumn,
            this.targetDateColumn,
            this.subjectColumn,
            this.descriptionColumn,
            this.titleColumn,
            this.CategoryColumn,
            this.ColorColumn});
            this.tileView.DetailHeight = 175;
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileView.OptionsTiles.AllowItemHover = true;
            this.tileView.OptionsTiles.AllowPressAnimation = false;
            this.tileView.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Selection;
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 124);
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.RowCount = 0;
            this.tileView.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.Scroll;
            this.tileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tableColumnDefinition1.Length.Value = 0D;
            tableColumnDefinition2.Length.Value = 2D;
            tableColumnDefinition3.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Absolute;
            tableColumnDefinition3.Length.Value = 74D;
            tableColumnDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Absolute;
            tableColumnDefinition4.Length.Value = 20D;
            tableColumnDefinition5.Length.Value = 73D;
            this.tileView.TileColumns.Add(tableColumnDefinition1);
            this.tileView.TileColumns.Add(tableColumnDefinition2);
            this.tileView.TileColumns.Add(tableColumnDefinition3);
            this.tileView.TileColumns.Add(tableColumnDefinition4);
            this.tileView.TileColumns.Add(tableColumnDefinition5);
            tableRowDefinition1.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Absolute;
            tableRowDefinition1.Length.Value = 28D;
            tableRowDefinition2.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Absolute;
            tableRowDefinition2.Length.Value = 8D;
            tableRowDefinition3.Length.Value = 30D;
            tableRowDefinition4.Length.Value = 51D;
            this.tileView.TileRows.Add(tableRowDefinition1);
            this.tileView.TileRows.Add(tableRowDefinition2);
            this.tileView.TileRows.Add(tableRowDefinition3);
            this.tileView.TileRows.Add(tableRowDefinition4);
            tableSpan1.ColumnIndex = 2;
            tableSpan1.ColumnSpan = 4;
            tableSpan1.RowIndex = 3;
            tableSpan2.ColumnIndex = 2;
            tableSpan2.ColumnSpan = 4;
            tableSpan2.RowIndex = 2;
            this.tileView.TileSpans.Add(tableSpan1);
            this.tileView.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileViewItemElement1.Column = this.subjectColumn;
            tileViewItemElement1.ColumnIndex = 4;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "subjectColumn";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement2.Column = this.descriptionColumn;
            tileViewItemElement2.ColumnIndex = 3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 3;
            tileViewItemElement2.Text = "descriptionColumn";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tileViewItemElement3.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.Height = 3;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.StretchHorizontal = true;
            tileViewItemElement3.Text = "*";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement4.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.titleColumn;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 2;
            tileViewItemElement4.Text = "titleColumn";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement5.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = this.dateColumn;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.Text = "dateColumn";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement6.Appearance.Normal.FontSizeDelta = -1;
            tileViewItemElement6.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement6.Column = this.targetDateColumn;
            tileViewItemElement6.ColumnIndex = 2;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.Text = "targetDateColumn";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileViewItemElement7.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Center;
            tileViewItemElement7.AnchorElementIndex = 7;
            tileViewItemElement7.AnchorOffset = new System.Drawing.Point(0, 3);
            tileViewItemElement7.Appearance.Normal.BackColor = System.Drawing.SystemColors.ActiveCaption;
            tileViewItemElement7.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement7.Column = this.ColorColumn;
            tileViewItemElement7.ColumnIndex = 3;
            tileViewItemElement7.Height = 8;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.Text = "ColorColumn";
            tileViewItemElement7.TextVisible = false;
            tileViewItemElement7.Width = 16;
            tileViewItemElement8.Column = this.CategoryColumn;
            tileViewItemElement8.ColumnIndex = 4;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.Text = "CategoryColumn";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            this.tileView.TileTemplate.Add(tileViewItemElement3);
            this.tileView.TileTemplate.Add(tileViewItemElement4);
            this.tileView.TileTemplate.Add(tileViewItemElement5);
            this.tileView.TileTemplate.Add(tileViewItemElement6);
            this.tileView.TileTemplate.Add(tileViewItemElement7);
            this.tileView.TileTemplate.Add(tileViewItemElement8);
            this.tileView.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemDoubleClick);
            this.tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);
            this.tileView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
            // 
            // repoItemRemarksMemoEdit
            // 
            this.repoItemRemarksMemoEdit.Name = "repoItemRemarksMemoEdit";
            // 
            // gridColorEdit
            // 
            this.gridColorEdit.AutoHeight = false;
            this.gridColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridColorEdit.Name = "gridColorEdit";
            // 
            // repositoryItemTitleTextEdit
            // 
            this.repositoryItemTitleTextEdit.MaxLength = 60;
            this.repositoryItemTitleTextEdit.Name = "repositoryItemTitleTextEdit";
            // 
            // repositoryItemSubjectLookUpEdit
            // 
            this.repositoryItemSubjectLookUpEdit.AppearanceDropDown.FontSizeDelta = 2;
            this.repositoryItemSubjectLookUpEdit.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemSubjectLookUpEdit.AutoHeight = false;
            this.repositoryItemSubjectLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSubjectLookUpEdit.Name = "repositoryItemSubjectLookUpEdit";
            this.repositoryItemSubjectLookUpEdit.ShowFooter = false;
            this.repositoryItemSubjectLookUpEdit.ShowHeader = false;
            // 
            // repositoryItemCategoryLookUpEdit
            // 
            this.repositoryItemCategoryLookUpEdit.AutoHeight = false;
            this.repositoryItemCategoryLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCategoryLookUpEdit.Name = "repositoryItemCategoryLookUpEdit";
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
            this.subjectGridColumn,
            this.titleGridColumn,
            this.targetDataGridColumn,
            this.categoryGridColumn,
            this.colorGridColumn,
            this.gridRemarksColumn,
            this.excusedGridColumn});
            this.gridView.DetailHeight = 175;
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView.FooterPanelHeight = 0;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupFormat = "[#image]{1} {2}";
            this.gridView.GroupRowHeight = 0;
            this.gridView.LevelIndent = 0;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsPrint.PrintPreview = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView.OptionsView.ShowPreview = true;
            this.gridView.PreviewFieldName = "Description";
            this.gridView.PreviewIndent = 60;
            this.gridView.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.gridView_GroupLevelStyle);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // dateGridColumn
            // 
            this.dateGridColumn.Caption = "Datum";
            this.dateGridColumn.FieldName = "Date";
            this.dateGridColumn.MinWidth = 80;
            this.dateGridColumn.Name = "dateGridColumn";
            this.dateGridColumn.OptionsColumn.FixedWidth = true;
            this.dateGridColumn.OptionsFilter.AllowFilter = false;
            this.dateGridColumn.Visible = true;
            this.dateGridColumn.VisibleIndex = 0;
            this.dateGridColumn.Width = 70;
            // 
            // subjectGridColumn
            // 
            this.subjectGridColumn.Caption = "Fach";
            this.subjectGridColumn.ColumnEdit = this.repositoryItemSubjectLookUpEdit;
            this.subjectGridColumn.FieldName = "SubjectName";
            this.subjectGridColumn.MinWidth = 10;
            this.subjectGridColumn.Name = "subjectGridColumn";
            this.subjectGridColumn.OptionsColumn.FixedWidth = true;
            this.subjectGridColumn.OptionsFilter.AllowFilter = false;
            this.subjectGridColumn.Visible = true;
            this.subjectGridColumn.VisibleIndex = 4;
            this.subjectGridColumn.Width = 90;
            // 
            // titleGridColumn
            // 
            this.titleGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.titleGridColumn.AppearanceCell.Options.UseFont = true;
            this.titleGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.titleGridColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.titleGridColumn.Caption = "Titel";
            this.titleGridColumn.ColumnEdit = this.repositoryItemTitleTextEdit;
            this.titleGridColumn.FieldName = "Title";
            this.titleGridColumn.MinWidth = 10;
            this.titleGridColumn.Name = "titleGridColumn";
            this.titleGridColumn.OptionsFilter.AllowFilter = false;
            this.titleGridColumn.Visible = true;
            this.titleGridColumn.VisibleIndex = 3;
            this.titleGridColumn.Width = 92;
            // 
            // targetDataGridColumn
            // 
            this.targetDataGridColumn.Caption = "Ziel";
            this.targetDataGridColumn.FieldName = "EndDate";
            this.targetDataGridColumn.Name = "targetDataGridColumn";
            this.targetDataGridColumn.OptionsColumn.FixedWidth = true;
            this.targetDataGridColumn.OptionsFilter.AllowFilter = false;
            this.targetDataGridColumn.Width = 70;
            // 
            // categoryGridColumn
            // 
            this.categoryGridColumn.Caption = "Kategorie";
            this.categoryGridColumn.ColumnEdit = this.repositoryItemCategoryLookUpEdit;
            this.categoryGridColumn.FieldName = "CategoryName";
            this.categoryGridColumn.Name = "categoryGridColumn";
            this.categoryGridColumn.OptionsColumn.FixedWidth = true;
            this.categoryGridColumn.OptionsFilter.AllowFilter = false;
            this.categoryGridColumn.Visible = true;
            this.categoryGridColumn.VisibleIndex = 2;
            this.categoryGridColumn.Width = 90;
            // 
            // colorGridColumn
            // 
            this.colorGridColumn.Caption = "Farbe";
            this.colorGridColumn.ColumnEdit = this.gridColorEdit;
            this.colorGridColumn.FieldName = "Color";
            this.colorGridColumn.MaxWidth = 35;
            this.colorGridColumn.MinWidth = 35;
            this.colorGridColumn.Name = "colorGridColumn";
            this.colorGridColumn.OptionsColumn.AllowEdit = false;
            this.colorGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colorGridColumn.OptionsColumn.FixedWidth = true;
            this.colorGridColumn.OptionsColumn.ShowCaption = false;
            this.colorGridColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.colorGridColumn.OptionsFilter.AllowFilter = false;
            this.colorGridColumn.Visible = true;
            this.colorGridColumn.VisibleIndex = 1;
            this.colorGridColumn.Width = 28;
            // 
            // gridRemarksColumn
            // 
            this.gridRemarksColumn.AppearanceCell.Options.UseTextOptions = true;
            this.gridRemarksColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridRemarksColumn.Caption = "Bemerkungen";
            this.gridRemarksColumn.ColumnEdit = this.repoItemRemarksMemoEdit;
            this.gridRemarksColumn.FieldName = "Description";
            this.gridRemarksColumn.Name = "gridRemarksColumn";
            this.gridRemarksColumn.OptionsFilter.AllowFilter = false;
            // 
            // excusedGridColumn
            // 
            this.excusedGridColumn.Caption = "Entschuldigt";
            this.excusedGridColumn.FieldName = "Excused";
            this.excusedGridColumn.Name = "excusedGridColumn";
            this.excusedGridColumn.OptionsFilter.AllowFilter = false;
            // 
            // popupMenuTileview
            // 
            this.popupMenuTileview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView)});
            this.popupMenuTileview.Manager = this.barManager1;
            this.popupMenuTileview.Name = "popupMenuTileview";
            // 
            // ClassEntriesWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ClassEntriesMainControl";
            this.Size = new System.Drawing.Size(702, 489);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemRemarksMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCategoryLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private readonly object _controlOrientationChangedEventKey = new object();

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewTile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOrientation;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn dateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn targetDateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn subjectColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn descriptionColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemRemarksMemoEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn dateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn subjectGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn titleGridColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn titleColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn CategoryColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn ColorColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit gridColorEdit;
        private DevExpress.XtraGrid.Columns.GridColumn targetDataGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn categoryGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colorGridColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.PopupMenu popupMenuCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyClasses;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.PopupMenu popupMenuTileview;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTitleTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridRemarksColumn;
        private DevExpress.XtraGrid.Columns.GridColumn excusedGridColumn;
        private DevExpress.XtraBars.BarCheckItem barCheckItemAutoRowHeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemSubjectLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemCategoryLookUpEdit;
        private DevExpress.XtraBars.PopupMenu popupMenuView;
    }
}

using Flags;
using Localization;

namespace SeatingPlans
{
    partial class SeriesWidget
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.subjectColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.titleColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.ColorColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.CategoryColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.barTools = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOrientation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemViewTile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuCopy = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemCopyDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyMarks = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyClasses = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.repoItemRemarksMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repoItemDescriptionMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemTitleTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemNoteMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemSubjectLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subjectGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.titleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetDataGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.categoryGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descriptionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.noteGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenuTileview = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemRemarksMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemDescriptionMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNoteMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).BeginInit();
            this.SuspendLayout();
            // 
            // subjectColumn
            // 
            this.subjectColumn.Caption = StringTable.GetString212();
            this.subjectColumn.FieldName = StringTable.GetString213();
            this.subjectColumn.MinWidth = 10;
            this.subjectColumn.Name = StringTable.GetString240();
            this.subjectColumn.Visible = true;
            this.subjectColumn.VisibleIndex = 2;
            this.subjectColumn.Width = 23;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Caption = StringTable.GetString1111();
            this.descriptionColumn.FieldName = StringTable.GetString1112();
            this.descriptionColumn.MinWidth = 10;
            this.descriptionColumn.Name = StringTable.GetString873();
            this.descriptionColumn.Visible = true;
            this.descriptionColumn.VisibleIndex = 3;
            this.descriptionColumn.Width = 23;
            // 
            // titleColumn
            // 
            this.titleColumn.AppearanceCell.Options.UseTextOptions = true;
            this.titleColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.titleColumn.Caption = StringTable.GetString1113();
            this.titleColumn.FieldName = StringTable.GetString1114();
            this.titleColumn.MinWidth = 13;
            this.titleColumn.Name = StringTable.GetString874();
            this.titleColumn.Visible = true;
            this.titleColumn.VisibleIndex = 4;
            this.titleColumn.Width = 47;
            // 
            // dateColumn
            // 
            this.dateColumn.Caption = StringTable.GetString209();
            this.dateColumn.FieldName = StringTable.GetString1115();
            this.dateColumn.MinWidth = 10;
            this.dateColumn.Name = StringTable.GetString239();
            this.dateColumn.Visible = true;
            this.dateColumn.VisibleIndex = 1;
            this.dateColumn.Width = 23;
            // 
            // ColorColumn
            // 
            this.ColorColumn.Caption = StringTable.GetString917();
            this.ColorColumn.FieldName = StringTable.GetString1104();
            this.ColorColumn.MinWidth = 13;
            this.ColorColumn.Name = StringTable.GetString918();
            this.ColorColumn.Visible = true;
            this.ColorColumn.VisibleIndex = 0;
            this.ColorColumn.Width = 47;
            // 
            // CategoryColumn
            // 
            this.CategoryColumn.Caption = StringTable.GetString1116();
            this.CategoryColumn.FieldName = StringTable.GetString1117();
            this.CategoryColumn.MinWidth = 13;
            this.CategoryColumn.Name = StringTable.GetString920();
            this.CategoryColumn.Visible = true;
            this.CategoryColumn.VisibleIndex = 5;
            this.CategoryColumn.Width = 47;
            // 
            // barTools
            // 
            this.barTools.BarItemHorzIndent = 5;
            this.barTools.BarName = StringTable.GetString309();
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 0;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation),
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
            this.barTools.Text = StringTable.GetString309();
            this.barTools.Visible = false;
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemPrint.Caption = StringTable.GetString310();
            this.barButtonItemPrint.Id = 17;
            this.barButtonItemPrint.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemPrint.ImageOptions.SvgImage = SvgImageResources.print;
            this.barButtonItemPrint.Name = StringTable.GetString884();
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemOrientation
            // 
            this.barButtonItemOrientation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemOrientation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemOrientation.Caption = StringTable.GetString887();
            this.barButtonItemOrientation.Id = 10;
            this.barButtonItemOrientation.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemOrientation.ImageOptions.SvgImage = SvgImageResources.richeditpageorientation;
            this.barButtonItemOrientation.Name = StringTable.GetString888();
            this.barButtonItemOrientation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOrientation_ItemClick);
            // 
            // barButtonItemView
            // 
            this.barButtonItemView.ActAsDropDown = true;
            this.barButtonItemView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemView.Caption = StringTable.GetString889();
            this.barButtonItemView.DropDownControl = this.popupMenuView;
            this.barButtonItemView.Id = 18;
            this.barButtonItemView.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemView.ImageOptions.SvgImage = SvgImageResources.misc_view_tile;
            this.barButtonItemView.Name = StringTable.GetString890();
            this.barButtonItemView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // popupMenuView
            // 
            this.popupMenuView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewTile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewGrid)});
            this.popupMenuView.Manager = this.barManager1;
            this.popupMenuView.Name = StringTable.GetString891();
            // 
            // barButtonItemViewTile
            // 
            this.barButtonItemViewTile.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemViewTile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemViewTile.Caption = StringTable.GetString892();
            this.barButtonItemViewTile.GroupIndex = 1;
            this.barButtonItemViewTile.Id = 15;
            this.barButtonItemViewTile.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemViewTile.ImageOptions.SvgImage = SvgImageResources.misc_view_tile;
            this.barButtonItemViewTile.Name = StringTable.GetString871();
            this.barButtonItemViewTile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemViewGrid
            // 
            this.barButtonItemViewGrid.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemViewGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemViewGrid.Caption = StringTable.GetString893();
            this.barButtonItemViewGrid.GroupIndex = 1;
            this.barButtonItemViewGrid.Hint = StringTable.GetString894();
            this.barButtonItemViewGrid.Id = 14;
            this.barButtonItemViewGrid.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemViewGrid.ImageOptions.SvgImage = SvgImageResources.misc_view_grid;
            this.barButtonItemViewGrid.Name = StringTable.GetString872();
            this.barButtonItemViewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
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
            this.barButtonItemCopy,
            this.barButtonItemDelete,
            this.barButtonItemEdit,
            this.barButtonItemCopyClasses,
            this.barButtonItemCopyMarks,
            this.barButtonItemCopyDefault});
            this.barManager1.MaxItemId = 46;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.WhenChildActivated;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(724, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 463);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(724, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 435);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(724, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 435);
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = StringTable.GetString312();
            this.barButtonItemAdd.Id = 13;
            this.barButtonItemAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemAdd.ImageOptions.SvgImage = SvgImageResources.misc_add;
            this.barButtonItemAdd.Name = StringTable.GetString886();
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemCopy.Caption = StringTable.GetString921();
            this.barButtonItemCopy.DropDownControl = this.popupMenuCopy;
            this.barButtonItemCopy.Id = 21;
            this.barButtonItemCopy.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemCopy.ImageOptions.SvgImage = SvgImageResources.misc_copy;
            this.barButtonItemCopy.Name = StringTable.GetString862();
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // popupMenuCopy
            // 
            this.popupMenuCopy.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyDefault),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyMarks),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyClasses)});
            this.popupMenuCopy.Manager = this.barManager1;
            this.popupMenuCopy.Name = StringTable.GetString899();
            // 
            // barButtonItemCopyDefault
            // 
            this.barButtonItemCopyDefault.Caption = StringTable.GetString921();
            this.barButtonItemCopyDefault.Id = 28;
            this.barButtonItemCopyDefault.Name = StringTable.GetString1105();
            this.barButtonItemCopyDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemCopyMarks
            // 
            this.barButtonItemCopyMarks.Caption = StringTable.GetString1118();
            this.barButtonItemCopyMarks.Id = 25;
            this.barButtonItemCopyMarks.Name = StringTable.GetString1106();
            this.barButtonItemCopyMarks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemCopyClasses
            // 
            this.barButtonItemCopyClasses.Caption = StringTable.GetString901();
            this.barButtonItemCopyClasses.Id = 24;
            this.barButtonItemCopyClasses.Name = StringTable.GetString864();
            this.barButtonItemCopyClasses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = StringTable.GetString317();
            this.barButtonItemDelete.Id = 22;
            this.barButtonItemDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemDelete.ImageOptions.SvgImage = SvgImageResources.misc_delete;
            this.barButtonItemDelete.Name = StringTable.GetString896();
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = StringTable.GetString315();
            this.barButtonItemEdit.Id = 23;
            this.barButtonItemEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemEdit.ImageOptions.SvgImage = SvgImageResources.misc_edit;
            this.barButtonItemEdit.Name = StringTable.GetString895();
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Location = new System.Drawing.Point(0, 28);
            this.gridControl.MainView = this.tileView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Name = StringTable.GetString164();
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemRemarksMemoEdit,
            this.repoItemDescriptionMemoEdit,
            this.gridColorEdit,
            this.repositoryItemTitleTextEdit,
            this.repositoryItemNoteMemoEdit,
            this.repositoryItemSubjectLookUpEdit});
            this.gridControl.Size = new System.Drawing.Size(724, 435);
            this.gridControl.TabIndex = 8;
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
            this.subjectColumn,
            this.descriptionColumn,
            this.titleColumn,
            this.CategoryColumn,
            this.ColorColumn});
            this.tileView.DetailHeight = 175;
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = StringTable.GetString165();
            this.tileView.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileView.OptionsTiles.AllowItemHover = true;
            this.tileView.OptionsTiles.AllowPressAnimation = false;
            this.tileView.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.HoverStyle;
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 124);
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.RowCount = 0;
            this.tileView.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tableColumnDefinition1.Length.Value = 0D;
            tableColumnDefinition2.Length.Value = 2D;
            tableColumnDefinition3.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableColumnDefinition3.Length.Value = 74D;
            tableColumnDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableColumnDefinition4.Length.Value = 20D;
            tableColumnDefinition5.Length.Value = 73D;
            this.tileView.TileColumns.Add(tableColumnDefinition1);
            this.tileView.TileColumns.Add(tableColumnDefinition2);
            this.tileView.TileColumns.Add(tableColumnDefinition3);
            this.tileView.TileColumns.Add(tableColumnDefinition4);
            this.tileView.TileColumns.Add(tableColumnDefinition5);
            tableRowDefinition1.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableRowDefinition1.Length.Value = 28D;
            tableRowDefinition2.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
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
            tableSpan3.ColumnIndex = 3;
            tableSpan3.ColumnSpan = 2;
            this.tileView.TileSpans.Add(tableSpan1);
            this.tileView.TileSpans.Add(tableSpan2);
            this.tileView.TileSpans.Add(tableSpan3);
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileViewItemElement1.Column = this.subjectColumn;
            tileViewItemElement1.ColumnIndex = 4;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = StringTable.GetString240();
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement2.Column = this.descriptionColumn;
            tileViewItemElement2.ColumnIndex = 3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 3;
            tileViewItemElement2.Text = StringTable.GetString873();
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tileViewItemElement3.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.Height = 3;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.StretchHorizontal = true;
            tileViewItemElement3.Text = StringTable.GetString22();
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement4.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.titleColumn;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 2;
            tileViewItemElement4.Text = StringTable.GetString874();
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement5.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = this.dateColumn;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.Text = StringTable.GetString239();
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement6.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Top;
            tileViewItemElement6.AnchorElementIndex = 6;
            tileViewItemElement6.AnchorOffset = new System.Drawing.Point(0, 3);
            tileViewItemElement6.Appearance.Normal.BackColor = System.Drawing.SystemColors.ActiveCaption;
            tileViewItemElement6.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement6.Column = this.ColorColumn;
            tileViewItemElement6.ColumnIndex = 3;
            tileViewItemElement6.Height = 8;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.Text = StringTable.GetString918();
            tileViewItemElement6.TextVisible = false;
            tileViewItemElement6.Width = 16;
            tileViewItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement7.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileViewItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement7.Column = this.CategoryColumn;
            tileViewItemElement7.ColumnIndex = 4;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.Text = StringTable.GetString920();
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            this.tileView.TileTemplate.Add(tileViewItemElement3);
            this.tileView.TileTemplate.Add(tileViewItemElement4);
            this.tileView.TileTemplate.Add(tileViewItemElement5);
            this.tileView.TileTemplate.Add(tileViewItemElement6);
            this.tileView.TileTemplate.Add(tileViewItemElement7);
            this.tileView.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemDoubleClick);
            this.tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);
            this.tileView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
            // 
            // repoItemRemarksMemoEdit
            // 
            this.repoItemRemarksMemoEdit.Name = StringTable.GetString924();
            // 
            // repoItemDescriptionMemoEdit
            // 
            this.repoItemDescriptionMemoEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.repoItemDescriptionMemoEdit.Appearance.Options.UseFont = true;
            this.repoItemDescriptionMemoEdit.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repoItemDescriptionMemoEdit.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repoItemDescriptionMemoEdit.Name = StringTable.GetString303();
            // 
            // gridColorEdit
            // 
            this.gridColorEdit.AutoHeight = false;
            this.gridColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridColorEdit.ColorDialogType = DevExpress.XtraEditors.Popup.ColorDialogType.Advanced;
            this.gridColorEdit.Name = StringTable.GetString925();
            // 
            // repositoryItemTitleTextEdit
            // 
            this.repositoryItemTitleTextEdit.AutoHeight = false;
            this.repositoryItemTitleTextEdit.MaxLength = 60;
            this.repositoryItemTitleTextEdit.Name = StringTable.GetString298();
            // 
            // repositoryItemNoteMemoEdit
            // 
            this.repositoryItemNoteMemoEdit.Name = StringTable.GetString1119();
            // 
            // repositoryItemSubjectLookUpEdit
            // 
            this.repositoryItemSubjectLookUpEdit.AppearanceDropDown.FontSizeDelta = 2;
            this.repositoryItemSubjectLookUpEdit.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemSubjectLookUpEdit.AutoHeight = false;
            this.repositoryItemSubjectLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSubjectLookUpEdit.Name = StringTable.GetString926();
            this.repositoryItemSubjectLookUpEdit.ShowFooter = false;
            this.repositoryItemSubjectLookUpEdit.ShowHeader = false;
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
            this.descriptionGridColumn,
            this.noteGridColumn});
            this.gridView.DetailHeight = 175;
            this.gridView.FixedLineWidth = 1;
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.FooterPanelHeight = 0;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupFormat = StringTable.GetString278();
            this.gridView.GroupRowHeight = 0;
            this.gridView.LevelIndent = 0;
            this.gridView.Name = StringTable.CachedString544();
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsPrint.PrintPreview = true;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView.OptionsView.ShowPreview = true;
            this.gridView.PreviewFieldName = StringTable.GetString1112();
            this.gridView.PreviewIndent = 60;
            this.gridView.RowHeight = 0;
            this.gridView.ViewCaptionHeight = 0;
            this.gridView.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.gridView_GroupLevelStyle);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // dateGridColumn
            // 
            this.dateGridColumn.Caption = StringTable.GetString209();
            this.dateGridColumn.FieldName = StringTable.GetString1115();
            this.dateGridColumn.MinWidth = 80;
            this.dateGridColumn.Name = StringTable.GetString295();
            this.dateGridColumn.OptionsColumn.FixedWidth = true;
            this.dateGridColumn.Visible = true;
            this.dateGridColumn.VisibleIndex = 0;
            this.dateGridColumn.Width = 86;
            // 
            // subjectGridColumn
            // 
            this.subjectGridColumn.Caption = StringTable.GetString212();
            this.subjectGridColumn.ColumnEdit = this.repositoryItemSubjectLookUpEdit;
            this.subjectGridColumn.FieldName = StringTable.GetString1120();
            this.subjectGridColumn.MinWidth = 10;
            this.subjectGridColumn.Name = StringTable.GetString299();
            this.subjectGridColumn.OptionsColumn.FixedWidth = true;
            this.subjectGridColumn.Width = 90;
            // 
            // titleGridColumn
            // 
            this.titleGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.titleGridColumn.AppearanceCell.Options.UseFont = true;
            this.titleGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.titleGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.titleGridColumn.Caption = StringTable.GetString156();
            this.titleGridColumn.ColumnEdit = this.repositoryItemTitleTextEdit;
            this.titleGridColumn.FieldName = StringTable.GetString1114();
            this.titleGridColumn.MinWidth = 10;
            this.titleGridColumn.Name = StringTable.GetString297();
            this.titleGridColumn.Visible = true;
            this.titleGridColumn.VisibleIndex = 1;
            this.titleGridColumn.Width = 817;
            // 
            // targetDataGridColumn
            // 
            this.targetDataGridColumn.Caption = StringTable.GetString215();
            this.targetDataGridColumn.FieldName = StringTable.GetString1115();
            this.targetDataGridColumn.Name = StringTable.GetString930();
            this.targetDataGridColumn.OptionsColumn.FixedWidth = true;
            this.targetDataGridColumn.Width = 60;
            // 
            // categoryGridColumn
            // 
            this.categoryGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.categoryGridColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.categoryGridColumn.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.categoryGridColumn.Caption = StringTable.GetString1121();
            this.categoryGridColumn.ColumnEdit = this.repoItemRemarksMemoEdit;
            this.categoryGridColumn.FieldName = StringTable.GetString1117();
            this.categoryGridColumn.Name = StringTable.GetString931();
            this.categoryGridColumn.OptionsColumn.AllowEdit = false;
            this.categoryGridColumn.OptionsColumn.FixedWidth = true;
            this.categoryGridColumn.Width = 60;
            // 
            // colorGridColumn
            // 
            this.colorGridColumn.Caption = StringTable.GetString917();
            this.colorGridColumn.ColumnEdit = this.gridColorEdit;
            this.colorGridColumn.FieldName = StringTable.GetString1104();
            this.colorGridColumn.MaxWidth = 26;
            this.colorGridColumn.MinWidth = 26;
            this.colorGridColumn.Name = StringTable.GetString909();
            this.colorGridColumn.OptionsColumn.AllowEdit = false;
            this.colorGridColumn.OptionsColumn.AllowSize = false;
            this.colorGridColumn.OptionsColumn.FixedWidth = true;
            this.colorGridColumn.OptionsColumn.ShowCaption = false;
            this.colorGridColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.colorGridColumn.Width = 26;
            // 
            // descriptionGridColumn
            // 
            this.descriptionGridColumn.Caption = StringTable.GetString1111();
            this.descriptionGridColumn.ColumnEdit = this.repoItemDescriptionMemoEdit;
            this.descriptionGridColumn.FieldName = StringTable.GetString1112();
            this.descriptionGridColumn.Name = StringTable.GetString1122();
            this.descriptionGridColumn.Visible = true;
            this.descriptionGridColumn.VisibleIndex = 2;
            this.descriptionGridColumn.Width = 817;
            // 
            // noteGridColumn
            // 
            this.noteGridColumn.Caption = StringTable.GetString264();
            this.noteGridColumn.ColumnEdit = this.repositoryItemNoteMemoEdit;
            this.noteGridColumn.FieldName = StringTable.GetString1123();
            this.noteGridColumn.Name = StringTable.GetString1124();
            // 
            // popupMenuTileview
            // 
            this.popupMenuTileview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation, true)});
            this.popupMenuTileview.Manager = this.barManager1;
            this.popupMenuTileview.Name = StringTable.GetString912();
            // 
            // SeriesWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = StringTable.GetString1125();
            this.Size = new System.Drawing.Size(724, 463);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemRemarksMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemDescriptionMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNoteMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewTile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOrientation;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn dateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn subjectColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn descriptionColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn titleColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn CategoryColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn ColorColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemRemarksMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemDescriptionMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit gridColorEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn dateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn subjectGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn titleGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn targetDataGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn categoryGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colorGridColumn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraBars.PopupMenu popupMenuCopy;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyClasses;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyMarks;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.PopupMenu popupMenuTileview;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTitleTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemNoteMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn noteGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemSubjectLookUpEdit;
        private DevExpress.XtraBars.PopupMenu popupMenuView;
    }
}

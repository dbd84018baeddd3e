namespace SeatingPlans
{
    partial class RemindersWidget
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tileViewTableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tileViewTableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tileViewTableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tileViewTableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tileViewTableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tileViewTableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tileViewTableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tileViewTableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tileViewTableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tileTableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tileTableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.subjectColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.targetDateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.titelColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.pupilPictureColoumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemPupilPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.reminderStateIconColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.pupilNameColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.typeColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repoItemDescriptionMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemStatePictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTitleTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSubjectLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.typeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.targetDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reminderStateIconGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subjectGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.titleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pupilNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pupilPictureGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarkGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTools = new DevExpress.XtraBars.Bar();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOrientation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemViewTile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemViewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuTileview = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPupilPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemDescriptionMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatePictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).BeginInit();
            this.SuspendLayout();
            // 
            // dateColumn
            // 
            this.dateColumn.Caption = "Datum";
            this.dateColumn.FieldName = "Date";
            this.dateColumn.MinWidth = 10;
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.Visible = true;
            this.dateColumn.VisibleIndex = 0;
            this.dateColumn.Width = 37;
            // 
            // subjectColumn
            // 
            this.subjectColumn.Caption = "Subject";
            this.subjectColumn.FieldName = "Subject";
            this.subjectColumn.MinWidth = 10;
            this.subjectColumn.Name = "subjectColumn";
            this.subjectColumn.Visible = true;
            this.subjectColumn.VisibleIndex = 1;
            this.subjectColumn.Width = 37;
            // 
            // targetDateColumn
            // 
            this.targetDateColumn.Caption = "Bis";
            this.targetDateColumn.FieldName = "TargetDate";
            this.targetDateColumn.MinWidth = 10;
            this.targetDateColumn.Name = "targetDateColumn";
            this.targetDateColumn.Visible = true;
            this.targetDateColumn.VisibleIndex = 3;
            this.targetDateColumn.Width = 37;
            // 
            // titelColumn
            // 
            this.titelColumn.Caption = "Titel";
            this.titelColumn.FieldName = "Title";
            this.titelColumn.MinWidth = 10;
            this.titelColumn.Name = "titelColumn";
            this.titelColumn.Visible = true;
            this.titelColumn.VisibleIndex = 2;
            this.titelColumn.Width = 37;
            // 
            // pupilPictureColoumn
            // 
            this.pupilPictureColoumn.Caption = "Bild";
            this.pupilPictureColoumn.ColumnEdit = this.repositoryItemPupilPictureEdit;
            this.pupilPictureColoumn.FieldName = "Picture";
            this.pupilPictureColoumn.Name = "pupilPictureColoumn";
            this.pupilPictureColoumn.Visible = true;
            this.pupilPictureColoumn.VisibleIndex = 6;
            // 
            // repositoryItemPupilPictureEdit
            // 
            this.repositoryItemPupilPictureEdit.Name = "repositoryItemPupilPictureEdit";
            this.repositoryItemPupilPictureEdit.NullText = " ";
            this.repositoryItemPupilPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // reminderStateIconColumn
            // 
            this.reminderStateIconColumn.Caption = "Status";
            this.reminderStateIconColumn.FieldName = "StateIcon";
            this.reminderStateIconColumn.Name = "reminderStateIconColumn";
            this.reminderStateIconColumn.Visible = true;
            this.reminderStateIconColumn.VisibleIndex = 7;
            // 
            // pupilNameColumn
            // 
            this.pupilNameColumn.Caption = "Schuler";
            this.pupilNameColumn.FieldName = "PupilName";
            this.pupilNameColumn.Name = "pupilNameColumn";
            this.pupilNameColumn.Visible = true;
            this.pupilNameColumn.VisibleIndex = 5;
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
            this.repoItemDescriptionMemoEdit,
            this.repositoryItemStatePictureEdit1,
            this.repositoryItemPupilPictureEdit,
            this.repositoryItemTitleTextEdit,
            this.repositoryItemSubjectLookUpEdit});
            this.gridControl.Size = new System.Drawing.Size(702, 461);
            this.gridControl.TabIndex = 6;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView,
            this.gridView});
            // 
            // tileView
            // 
            this.tileView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.tileView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.typeColumn,
            this.dateColumn,
            this.targetDateColumn,
            this.subjectColumn,
            this.titelColumn,
            this.pupilNameColumn,
            this.pupilPictureColoumn,
            this.reminderStateIconColumn});
            this.tileView.ColumnSet.GroupColumn = this.typeColumn;
            this.tileView.DetailHeight = 175;
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileView.OptionsTiles.AllowItemHover = true;
            this.tileView.OptionsTiles.AllowPressAnimation = false;
            this.tileView.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.UseBorderColorOrOpacity;
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 124);
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.RowCount = 0;
            this.tileView.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ItemByItem;
            this.tileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.typeColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            tileViewTableColumnDefinition1.Length.Value = 0D;
            tileViewTableColumnDefinition2.Length.Value = 2D;
            tileViewTableColumnDefinition3.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tileViewTableColumnDefinition3.Length.Value = 74D;
            tileViewTableColumnDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tileViewTableColumnDefinition4.Length.Value = 20D;
            tileViewTableColumnDefinition5.Length.Value = 73D;
            this.tileView.TileColumns.Add(tileViewTableColumnDefinition1);
            this.tileView.TileColumns.Add(tileViewTableColumnDefinition2);
            this.tileView.TileColumns.Add(tileViewTableColumnDefinition3);
            this.tileView.TileColumns.Add(tileViewTableColumnDefinition4);
            this.tileView.TileColumns.Add(tileViewTableColumnDefinition5);
            tileViewTableRowDefinition1.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tileViewTableRowDefinition1.Length.Value = 28D;
            tileViewTableRowDefinition2.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tileViewTableRowDefinition2.Length.Value = 8D;
            tileViewTableRowDefinition3.Length.Value = 30D;
            tileViewTableRowDefinition4.Length.Value = 51D;
            this.tileView.TileRows.Add(tileViewTableRowDefinition1);
            this.tileView.TileRows.Add(tileViewTableRowDefinition2);
            this.tileView.TileRows.Add(tileViewTableRowDefinition3);
            this.tileView.TileRows.Add(tileViewTableRowDefinition4);
            tileTableSpan1.ColumnIndex = 2;
            tileTableSpan1.ColumnSpan = 4;
            tileTableSpan1.RowIndex = 3;
            tileTableSpan2.ColumnIndex = 2;
            tileTableSpan2.ColumnSpan = 4;
            tileTableSpan2.RowIndex = 2;
            this.tileView.TileSpans.Add(tileTableSpan1);
            this.tileView.TileSpans.Add(tileTableSpan2);
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = -1;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.dateColumn;
            tileViewItemElement1.ColumnIndex = 2;
            tileViewItemElement1.Text = "dateColumn";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileViewItemElement2.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement2.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement2.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileViewItemElement2.Column = this.subjectColumn;
            tileViewItemElement2.ColumnIndex = 4;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.Text = "subjectColumn";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileViewItemElement3.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement3.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.targetDateColumn;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.Text = "targetDateColumn";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement4.Column = this.titelColumn;
            tileViewItemElement4.ColumnIndex = 3;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.RowIndex = 3;
            tileViewItemElement4.Text = "titelColumn";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.Column = this.pupilPictureColoumn;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.RowIndex = 2;
            tileViewItemElement5.Text = "pupilPictureColoumn";
            tileViewItemElement6.Column = this.reminderStateIconColumn;
            tileViewItemElement6.ColumnIndex = 3;
            tileViewItemElement6.Height = 16;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 8);
            tileViewItemElement6.MaxWidth = 16;
            tileViewItemElement6.Text = "reminderStateIconColumn";
            tileViewItemElement6.TextVisible = false;
            tileViewItemElement6.Width = 16;
            tileViewItemElement7.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tileViewItemElement7.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement7.ColumnIndex = 2;
            tileViewItemElement7.Height = 3;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.RowIndex = 1;
            tileViewItemElement7.StretchHorizontal = true;
            tileViewItemElement7.Text = " ";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement8.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement8.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement8.Column = this.pupilNameColumn;
            tileViewItemElement8.ColumnIndex = 2;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement8.RowIndex = 2;
            tileViewItemElement8.Text = "pupilNameColumn";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            this.tileView.TileTemplate.Add(tileViewItemElement3);
            this.tileView.TileTemplate.Add(tileViewItemElement4);
            this.tileView.TileTemplate.Add(tileViewItemElement5);
            this.tileView.TileTemplate.Add(tileViewItemElement6);
            this.tileView.TileTemplate.Add(tileViewItemElement7);
            this.tileView.TileTemplate.Add(tileViewItemElement8);
            this.tileView.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemDoubleClick);
            this.tileView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
            // 
            // typeColumn
            // 
            this.typeColumn.Caption = "Art";
            this.typeColumn.FieldName = "Type";
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.typeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.typeColumn.Visible = true;
            this.typeColumn.VisibleIndex = 4;
            // 
            // repoItemDescriptionMemoEdit
            // 
            this.repoItemDescriptionMemoEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.repoItemDescriptionMemoEdit.Appearance.Options.UseFont = true;
            this.repoItemDescriptionMemoEdit.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repoItemDescriptionMemoEdit.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repoItemDescriptionMemoEdit.Name = "repoItemDescriptionMemoEdit";
            // 
            // repositoryItemStatePictureEdit1
            // 
            this.repositoryItemStatePictureEdit1.Name = "repositoryItemStatePictureEdit1";
            this.repositoryItemStatePictureEdit1.NullText = " ";
            this.repositoryItemStatePictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // repositoryItemTitleTextEdit
            // 
            this.repositoryItemTitleTextEdit.AutoHeight = false;
            this.repositoryItemTitleTextEdit.MaxLength = 80;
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
            // gridView
            // 
            this.gridView.Appearance.GroupRow.FontSizeDelta = 3;
            this.gridView.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.gridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gridView.ColumnPanelRowHeight = 0;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.typeGridColumn,
            this.dateGridColumn,
            this.targetDateGridColumn,
            this.reminderStateIconGridColumn,
            this.subjectGridColumn,
            this.titleGridColumn,
            this.pupilNameGridColumn,
            this.pupilPictureGridColumn,
            this.remarkGridColumn});
            this.gridView.DetailHeight = 175;
            this.gridView.FixedLineWidth = 1;
            this.gridView.FooterPanelHeight = 0;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupFormat = "[#image]{1} {2}";
            this.gridView.GroupRowHeight = 0;
            this.gridView.LevelIndent = 0;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsFind.SearchInPreview = true;
            this.gridView.OptionsPrint.PrintPreview = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView.OptionsView.ShowPreview = true;
            this.gridView.PreviewFieldName = "Description";
            this.gridView.PreviewIndent = 32;
            this.gridView.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.gridView_GroupLevelStyle);
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);

            // 
            // typeGridColumn
            // 
            this.typeGridColumn.Caption = "Art";
            this.typeGridColumn.FieldName = "Type";
            this.typeGridColumn.Name = "typeGridColumn";
            this.typeGridColumn.OptionsColumn.AllowEdit = false;
            this.typeGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.typeGridColumn.OptionsColumn.ShowCaption = false;
            this.typeGridColumn.Visible = true;
            this.typeGridColumn.VisibleIndex = 1;
            // 
            // dateGridColumn
            // 
            this.dateGridColumn.Caption = "Datum";
            this.dateGridColumn.FieldName = "Date";
            this.dateGridColumn.MinWidth = 10;
            this.dateGridColumn.Name = "dateGridColumn";
            this.dateGridColumn.OptionsColumn.FixedWidth = true;
            this.dateGridColumn.Width = 70;
            // 
            // targetDateGridColumn
            // 
            this.targetDateGridColumn.Caption = "Bis";
            this.targetDateGridColumn.FieldName = "TargetDate";
            this.targetDateGridColumn.MinWidth = 80;
            this.targetDateGridColumn.Name = "targetdateGridColumn";
            this.targetDateGridColumn.OptionsColumn.FixedWidth = true;
            this.targetDateGridColumn.Visible = true;
            this.targetDateGridColumn.VisibleIndex = 0;
            this.targetDateGridColumn.Width = 70;
            // 
            // reminderStateIconGridColumn
            // 
            this.reminderStateIconGridColumn.Caption = "Status";
            this.reminderStateIconGridColumn.ColumnEdit = this.repositoryItemStatePictureEdit1;
            this.reminderStateIconGridColumn.FieldName = "StateIcon";
            this.reminderStateIconGridColumn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.reminderStateIconGridColumn.MaxWidth = 24;
            this.reminderStateIconGridColumn.MinWidth = 24;
            this.reminderStateIconGridColumn.Name = "reminderStateIconGridColumn";
            this.reminderStateIconGridColumn.OptionsColumn.AllowEdit = false;
            this.reminderStateIconGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.reminderStateIconGridColumn.OptionsColumn.AllowSize = false;
            this.reminderStateIconGridColumn.OptionsColumn.FixedWidth = true;
            this.reminderStateIconGridColumn.OptionsColumn.ShowCaption = false;
            this.reminderStateIconGridColumn.Visible = true;
            this.reminderStateIconGridColumn.VisibleIndex = 2;
            this.reminderStateIconGridColumn.Width = 24;
            // 
            // subjectGridColumn
            // 
            this.subjectGridColumn.Caption = "Subject";
            this.subjectGridColumn.ColumnEdit = this.repositoryItemSubjectLookUpEdit;
            this.subjectGridColumn.FieldName = "Subject";
            this.subjectGridColumn.MinWidth = 10;
            this.subjectGridColumn.Name = "subjectGridColumn";
            this.subjectGridColumn.Visible = true;
            this.subjectGridColumn.VisibleIndex = 6;
            this.subjectGridColumn.Width = 93;
            // 
            // titleGridColumn
            // 
            this.titleGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.titleGridColumn.AppearanceCell.Options.UseFont = true;
            this.titleGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.titleGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.titleGridColumn.Caption = "Titel";
            this.titleGridColumn.ColumnEdit = this.repositoryItemTitleTextEdit;
            this.titleGridColumn.FieldName = "Title";
            this.titleGridColumn.MinWidth = 10;
            this.titleGridColumn.Name = "titleGridColumn";
            this.titleGridColumn.Visible = true;
            this.titleGridColumn.VisibleIndex = 3;
            this.titleGridColumn.Width = 91;
            // 
            // pupilNameGridColumn
            // 
            this.pupilNameGridColumn.Caption = "Schuler";
            this.pupilNameGridColumn.FieldName = "PupilName";
            this.pupilNameGridColumn.Name = "pupilNameGridColumn";
            this.pupilNameGridColumn.OptionsColumn.AllowEdit = false;
            this.pupilNameGridColumn.Visible = true;
            this.pupilNameGridColumn.VisibleIndex = 5;
            this.pupilNameGridColumn.Width = 91;
            // 
            // pupilPictureGridColumn
            // 
            this.pupilPictureGridColumn.Caption = "Bild";
            this.pupilPictureGridColumn.ColumnEdit = this.repositoryItemPupilPictureEdit;
            this.pupilPictureGridColumn.FieldName = "Picture";
            this.pupilPictureGridColumn.MaxWidth = 30;
            this.pupilPictureGridColumn.Name = "pupilPictureGridColumn";
            this.pupilPictureGridColumn.OptionsColumn.AllowEdit = false;
            this.pupilPictureGridColumn.OptionsColumn.FixedWidth = true;
            this.pupilPictureGridColumn.OptionsColumn.ShowCaption = false;
            this.pupilPictureGridColumn.Visible = true;
            this.pupilPictureGridColumn.VisibleIndex = 4;
            this.pupilPictureGridColumn.Width = 25;
            // 
            // remarkGridColumn
            // 
            this.remarkGridColumn.Caption = "Anmerkung";
            this.remarkGridColumn.ColumnEdit = this.repoItemDescriptionMemoEdit;
            this.remarkGridColumn.FieldName = "Description";
            this.remarkGridColumn.MinWidth = 10;
            this.remarkGridColumn.Name = "remarkGridColumn";
            this.remarkGridColumn.Width = 37;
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
            this.barButtonItemDelete,
            this.barButtonItemEdit});
            this.barManager1.MaxItemId = 21;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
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
            this.barButtonItemPrint.Caption = "Drucken";
            this.barButtonItemPrint.Id = 17;
            this.barButtonItemPrint.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemPrint.ImageOptions.SvgImage = global::Flags.SvgImageResources.print;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemAdd
            // 
            this.barButtonItemAdd.Caption = "Erinnerung hinzufügen";
            this.barButtonItemAdd.Hint = "Neuen Eintrag dem Erinnerungsliste hinzufügen.";
            this.barButtonItemAdd.Id = 13;
            this.barButtonItemAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemAdd.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_add;
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemOrientation
            // 
            this.barButtonItemOrientation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemOrientation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemOrientation.Caption = "Kachelorientierung";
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
            this.barButtonItemView.Caption = "Tile Kachel";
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
            this.barButtonItemViewTile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemViewTile.Caption = "Kachel";
            this.barButtonItemViewTile.GroupIndex = 1;
            this.barButtonItemViewTile.Id = 15;
            this.barButtonItemViewTile.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemViewTile.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_tile;
            this.barButtonItemViewTile.Name = "barButtonItemViewTile";
            this.barButtonItemViewTile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemViewGrid
            // 
            this.barButtonItemViewGrid.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemViewGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemViewGrid.Caption = "Liste";
            this.barButtonItemViewGrid.GroupIndex = 1;
            this.barButtonItemViewGrid.Hint = "Gruppierung der Elemente aufheben.";
            this.barButtonItemViewGrid.Id = 14;
            this.barButtonItemViewGrid.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemViewGrid.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_grid;
            this.barButtonItemViewGrid.Name = "barButtonItemViewGrid";
            this.barButtonItemViewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemEdit
            // 
            this.barButtonItemEdit.Caption = "Eintrag editieren";
            this.barButtonItemEdit.Id = 20;
            this.barButtonItemEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemEdit.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_edit;
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Eintrag löschen";
            this.barButtonItemDelete.Id = 19;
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
            // popupMenuTileview
            // 
            this.popupMenuTileview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation, true)});
            this.popupMenuTileview.Manager = this.barManager1;
            this.popupMenuTileview.Name = "popupMenuTileview";
            // 
            // WidgetPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WidgetPage";
            this.Size = new System.Drawing.Size(702, 489);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPupilPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemDescriptionMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatePictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

namespace App.PupilMarks
{
    partial class PupilGradesOverviewControl
	{

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate1 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			this.tileViewPictureColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.tileViewColumnName = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileViewColumnValue = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileViewColumnCount = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.tileViewColumnPupilname = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
			this.tabSubjects = new DevExpress.XtraTab.XtraTabControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.gridControlitem = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout)).BeginInit();
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabSubjects)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlitem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// tileViewPictureColumn
			// 
			this.tileViewPictureColumn.Caption = "PictureColumn";
			this.tileViewPictureColumn.ColumnEdit = this.repositoryItemImageEdit1;
			this.tileViewPictureColumn.FieldName = "PupilImage";
			this.tileViewPictureColumn.MinWidth = 30;
			this.tileViewPictureColumn.Name = "tileViewPictureColumn";
			this.tileViewPictureColumn.Visible = true;
			this.tileViewPictureColumn.VisibleIndex = 4;
			this.tileViewPictureColumn.Width = 112;
			// 
			// repositoryItemImageEdit1
			// 
			this.repositoryItemImageEdit1.AutoHeight = false;
			this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
			// 
			// tileViewColumnName
			// 
			this.tileViewColumnName.Caption = "Category";
			this.tileViewColumnName.FieldName = "Name";
			this.tileViewColumnName.MinWidth = 27;
			this.tileViewColumnName.Name = "tileViewColumnName";
			this.tileViewColumnName.Visible = true;
			this.tileViewColumnName.VisibleIndex = 0;
			this.tileViewColumnName.Width = 100;
			// 
			// tileViewColumnValue
			// 
			this.tileViewColumnValue.Caption = "Grade";
			this.tileViewColumnValue.FieldName = "Value";
			this.tileViewColumnValue.MinWidth = 27;
			this.tileViewColumnValue.Name = "tileViewColumnValue";
			this.tileViewColumnValue.Visible = true;
			this.tileViewColumnValue.VisibleIndex = 1;
			this.tileViewColumnValue.Width = 100;
			// 
			// tileViewColumnCount
			// 
			this.tileViewColumnCount.Caption = "Count";
			this.tileViewColumnCount.FieldName = "Count";
			this.tileViewColumnCount.MinWidth = 27;
			this.tileViewColumnCount.Name = "tileViewColumnCount";
			this.tileViewColumnCount.Visible = true;
			this.tileViewColumnCount.VisibleIndex = 2;
			this.tileViewColumnCount.Width = 100;
			// 
			// gridControl
			// 
			this.gridControl.Location = new System.Drawing.Point(12, 43);
			this.gridControl.MainView = this.tileView;
			this.gridControl.Margin = new System.Windows.Forms.Padding(4);
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1});
			this.gridControl.Size = new System.Drawing.Size(616, 412);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView});
			// 
			// tileView
			// 
			this.tileView.Appearance.GroupText.FontSizeDelta = 2;
			this.tileView.Appearance.GroupText.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.tileView.Appearance.GroupText.Options.UseFont = true;
			this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumnName,
            this.tileViewColumnValue,
            this.tileViewColumnCount,
            this.tileViewColumnPupilname,
            this.tileViewPictureColumn});
			this.tileView.ColumnSet.GroupColumn = this.tileViewColumnPupilname;
			this.tileView.GridControl = this.gridControl;
			this.tileView.Name = "tileView";
			this.tileView.OptionsBehavior.AllowSmoothScrolling = true;
			this.tileView.OptionsTiles.AllowItemHover = true;
			this.tileView.OptionsTiles.HighlightFocusedTileOnGridLoad = true;
			this.tileView.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.FocusedNormalState;
			this.tileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tileView.OptionsTiles.IndentBetweenGroups = 5;
			this.tileView.OptionsTiles.IndentBetweenItems = 1;
			this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
			this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(50, 60);
			this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(30, 0, 30, 0);
			this.tileView.OptionsTiles.RowCount = 0;
			this.tileView.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
			this.tileView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.tileViewColumnPupilname, DevExpress.Data.ColumnSortOrder.Ascending)});
			itemTemplate1.Columns.Add(tableColumnDefinition1);
			tileViewItemElement7.Column = this.tileViewPictureColumn;
			tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement7.Text = "tileViewPictureColumn";
			tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			itemTemplate1.Elements.Add(tileViewItemElement7);
			itemTemplate1.Name = "tilestemplate";
			itemTemplate1.Rows.Add(tableRowDefinition1);
			this.tileView.Templates.Add(itemTemplate1);
			this.tileView.TileColumns.Add(tableColumnDefinition2);
			tableRowDefinition2.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
			tableRowDefinition2.Length.Value = 20;
			tableRowDefinition3.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
			tableRowDefinition3.Length.Value = 20;
			tableRowDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
			tableRowDefinition4.Length.Value = 20;
			this.tileView.TileRows.Add(tableRowDefinition2);
			this.tileView.TileRows.Add(tableRowDefinition3);
			this.tileView.TileRows.Add(tableRowDefinition4);
			tileViewItemElement9.AnchorIndent = 0;
			tileViewItemElement9.Appearance.Normal.ForeColor = System.Drawing.Color.White;
			tileViewItemElement9.Appearance.Normal.Options.UseForeColor = true;
			tileViewItemElement9.Column = this.tileViewColumnName;
			tileViewItemElement9.Height = 20;
			tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement9.StretchHorizontal = true;
			tileViewItemElement9.Text = "tileViewColumnName";
			tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement10.Appearance.Normal.FontSizeDelta = 4;
			tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement10.Column = this.tileViewColumnValue;
			tileViewItemElement10.Height = 22;
			tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement10.RowIndex = 1;
			tileViewItemElement10.StretchHorizontal = true;
			tileViewItemElement10.Text = "tileViewColumnValue";
			tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement12.AnchorIndent = 0;
			tileViewItemElement12.Appearance.Normal.FontSizeDelta = 2;
			tileViewItemElement12.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement12.Column = this.tileViewColumnCount;
			tileViewItemElement12.Height = 20;
			tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement12.RowIndex = 2;
			tileViewItemElement12.StretchHorizontal = true;
			tileViewItemElement12.Text = "tileViewColumnCount";
			tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileView.TileTemplate.Add(tileViewItemElement9);
			this.tileView.TileTemplate.Add(tileViewItemElement10);
			this.tileView.TileTemplate.Add(tileViewItemElement12);
			this.tileView.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemClick);
			this.tileView.ItemRightClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemRightClick);
			this.tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);
			this.tileView.CustomItemTemplate += new DevExpress.XtraGrid.Views.Tile.TileViewCustomItemTemplateEventHandler(this.handleCustomItemTemplate);
			this.tileView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.tileView_CustomColumnSort);
			this.tileView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.tileView_CustomColumnDisplayText);
			// 
			// tileViewColumnPupilname
			// 
			this.tileViewColumnPupilname.Caption = "Student";
			this.tileViewColumnPupilname.FieldName = "Pupilname";
			this.tileViewColumnPupilname.MinWidth = 27;
			this.tileViewColumnPupilname.Name = "tileViewColumnPupilname";
			this.tileViewColumnPupilname.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.tileViewColumnPupilname.Visible = true;
			this.tileViewColumnPupilname.VisibleIndex = 3;
			this.tileViewColumnPupilname.Width = 100;
			// 
			// PupilGradesOverviewGridControllayoutControl1ConvertedLayout
			// 
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.Controls.Add(this.tabSubjects);
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.Controls.Add(this.gridControl);
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.Name = "PupilGradesOverviewGridControllayoutControl1ConvertedLayout";
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(900, 202, 650, 400);
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.Size = new System.Drawing.Size(640, 467);
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.TabIndex = 2;
			// 
			// tabSubjects
			// 
			this.tabSubjects.Appearance.FontSizeDelta = 2;
			this.tabSubjects.Appearance.Options.UseFont = true;
			this.tabSubjects.Location = new System.Drawing.Point(10, 10);
			this.tabSubjects.Name = "tabSubjects";
			this.tabSubjects.Size = new System.Drawing.Size(620, 31);
			this.tabSubjects.TabIndex = 4;
			this.tabSubjects.Visible = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gridControlitem,
            this.layoutControlItem1});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(640, 467);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// gridControlitem
			// 
			this.gridControlitem.Control = this.gridControl;
			this.gridControlitem.Location = new System.Drawing.Point(0, 31);
			this.gridControlitem.Name = "gridControlitem";
			this.gridControlitem.Size = new System.Drawing.Size(620, 416);
			this.gridControlitem.TextSize = new System.Drawing.Size(0, 0);
			this.gridControlitem.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.tabSubjects;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 31);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(100, 31);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlItem1.Size = new System.Drawing.Size(620, 31);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// PupilGradesOverviewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "PupilGradesOverviewControl";
			this.Size = new System.Drawing.Size(640, 467);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout)).EndInit();
			this.PupilGradesOverviewGridControllayoutControl1ConvertedLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabSubjects)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlitem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Tile.TileView tileView;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnName;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnValue;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnCount;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnPupilname;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileViewPictureColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
		private DevExpress.XtraLayout.LayoutControl PupilGradesOverviewGridControllayoutControl1ConvertedLayout;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem gridControlitem;
		private DevExpress.XtraTab.XtraTabControl tabSubjects;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	}
}

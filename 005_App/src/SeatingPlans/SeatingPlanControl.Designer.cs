namespace SeatingPlans
{
    public partial class SeatingPlanControl : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeatingPlanControl));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition9 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition10 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition11 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition12 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition13 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition14 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition15 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan6 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement17 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement18 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement19 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement20 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.descriptionColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.titleColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.targetDateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.StateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.openColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.doneColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.nameColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colorColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.shortName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.diagram = new SeatingPlanDiagramControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlUB = new DevExpress.XtraGrid.GridControl();
            this.tileViewUB = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridControlChecklists = new DevExpress.XtraGrid.GridControl();
            this.tileViewChecklists = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemStatePictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTitleTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.targetDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.titleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OpenGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DoneGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboCategory = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gridControlEntries = new DevExpress.XtraGrid.GridControl();
            this.tileViewEntries = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumnSelected = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.txtMarkDescription = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupEntries = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMarks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupUB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupChecklists = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sharedImageCollection1 = new DevExpress.Utils.SharedImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItemSeatinplans = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSeatingplansCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barButtonItemAddNewSP = new DevExpress.XtraBars.BarListItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditSP = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelSP = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItemSubjects = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSubjectCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barButtonItemDiagramPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFitPage = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.comboPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.diagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlChecklists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewChecklists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatePictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupChecklists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSeatingplansCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.Caption = "_label";
            this.tileViewColumn1.FieldName = "Name";
            this.tileViewColumn1.Name = "Choose";
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Caption = "Color";
            this.tileViewColumn2.FieldName = "Color";
            this.tileViewColumn2.Name = "colText";
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 1;
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.Caption = "ShortName";
            this.tileViewColumn3.FieldName = "ShortText";
            this.tileViewColumn3.Name = "colItemLevel";
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 2;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.Caption = "Description";
            this.descriptionColumn.FieldName = "Chkl_rem";
            this.descriptionColumn.MinWidth = 10;
            this.descriptionColumn.Name = "colTitle1";
            this.descriptionColumn.Visible = true;
            this.descriptionColumn.VisibleIndex = 2;
            this.descriptionColumn.Width = 37;
            // 
            // titleColumn
            // 
            this.titleColumn.AppearanceCell.Options.UseTextOptions = true;
            this.titleColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.titleColumn.Caption = "Title";
            this.titleColumn.FieldName = "Title";
            this.titleColumn.Name = "colText1";
            this.titleColumn.Visible = true;
            this.titleColumn.VisibleIndex = 4;
            // 
            // dateColumn
            // 
            this.dateColumn.Caption = "Date";
            this.dateColumn.FieldName = "CreatedDate";
            this.dateColumn.MinWidth = 10;
            this.dateColumn.Name = "colItemLevel1";
            this.dateColumn.Visible = true;
            this.dateColumn.VisibleIndex = 1;
            this.dateColumn.Width = 37;
            // 
            // targetDateColumn
            // 
            this.targetDateColumn.Caption = "Zieldatum";
            this.targetDateColumn.FieldName = "DueDate";
            this.targetDateColumn.MinWidth = 10;
            this.targetDateColumn.Name = "TiefView_ItemLevel";
            this.targetDateColumn.Visible = true;
            this.targetDateColumn.VisibleIndex = 3;
            this.targetDateColumn.Width = 37;
            // 
            // StateColumn
            // 
            this.StateColumn.Caption = "State";
            this.StateColumn.FieldName = "Status";
            this.StateColumn.Name = "colColor";
            this.StateColumn.Visible = true;
            this.StateColumn.VisibleIndex = 0;
            // 
            // openColumn
            // 
            this.openColumn.Caption = "Open";
            this.openColumn.FieldName = "Chkl_uchke";
            this.openColumn.Name = "colItemLevel2";
            this.openColumn.Visible = true;
            this.openColumn.VisibleIndex = 5;
            // 
            // doneColumn
            // 
            this.doneColumn.Caption = "Done";
            this.doneColumn.FieldName = "Chkl_chke";
            this.doneColumn.Name = "colText2";
            this.doneColumn.Visible = true;
            this.doneColumn.VisibleIndex = 6;
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = "_label";
            this.nameColumn.FieldName = "Name";
            this.nameColumn.Name = "colTitle";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            // 
            // colorColumn
            // 
            this.colorColumn.Caption = "Color";
            this.colorColumn.FieldName = "Color";
            this.colorColumn.Name = "colText";
            this.colorColumn.Visible = true;
            this.colorColumn.VisibleIndex = 1;
            // 
            // shortName
            // 
            this.shortName.Caption = "ShortName";
            this.shortName.FieldName = "ShortText";
            this.shortName.Name = "ShortName";
            this.shortName.Visible = true;
            this.shortName.VisibleIndex = 2;
            // 
            // diagram
            // 
            this.diagram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diagram.Appearance.HRuler.BackColor = System.Drawing.Color.White;
            this.diagram.Location = new System.Drawing.Point(235, 12);
            this.diagram.Name = "diagram";
            this.diagram.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
                        "PupilEntryDiagramManager",
                        "MarkDiagMan",
                        "SeatingWitAreaDiagMan",
                        "SeatintPlanDiagMan",
                        "A4coordinatershow",
                        "A4coordinaters"});
            this.diagram.OptionsExport.PrintExportMode = DevExpress.Diagram.Core.PrintExportMode.Page;
            this.diagram.OptionsView.CanvasSizeMode = DevExpress.Diagram.Core.CanvasSizeMode.None;
            this.diagram.OptionsView.PageSize = new System.Drawing.SizeF(2246F, 1588F);
            this.diagram.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.diagram.OptionsView.ShowGrid = false;
            this.diagram.OptionsView.ShowPageBreaks = false;
            this.diagram.OptionsView.ShowRulers = false;
            this.diagram.Size = new System.Drawing.Size(833, 541);
            this.diagram.StyleController = this.layoutControl1;
            this.diagram.TabIndex = 3;
            this.diagram.Text = "diagramControl1";
            this.diagram.ZoomFactorChanged += new System.EventHandler<DevExpress.XtraDiagram.DiagramZoomFactorChangedEventArgs>(this.diagram_ZoomFactorChanged);
            this.diagram.CustomDrawBackground += new System.EventHandler<DevExpress.XtraDiagram.CustomDrawBackgroundEventArgs>(this.diagram_CustomDrawBackground);
            this.diagram.MouseClick += new System.Windows.Forms.MouseEventHandler(this.diagram_MouseClick);
            this.diagram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.diagram_MouseDown);
            this.diagram.MouseUp += new System.Windows.Forms.MouseEventHandler(this.diagram_MouseUp);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlUB);
            this.layoutControl1.Controls.Add(this.gridControlChecklists);
            this.layoutControl1.Controls.Add(this.cboCategory);
            this.layoutControl1.Controls.Add(this.diagram);
            this.layoutControl1.Controls.Add(this.gridControlEntries);
            this.layoutControl1.Controls.Add(this.txtMarkDescription);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 28);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1198, 217, 650, 868);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1080, 565);
            this.layoutControl1.TabIndex = 28;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlUB
            // 
            this.gridControlUB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlUB.Location = new System.Drawing.Point(24, 54);
            this.gridControlUB.MainView = this.tileViewUB;
            this.gridControlUB.Name = "gridControlUB";
            this.gridControlUB.Size = new System.Drawing.Size(195, 487);
            this.gridControlUB.TabIndex = 31;
            this.gridControlUB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewUB});
            // 
            // tileViewUB
            // 
            this.tileViewUB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn2,
            this.tileViewColumn3,
            this.tileViewColumn4});
            this.tileViewUB.ColumnSet.CheckedColumn = this.tileViewColumn4;
            this.tileViewUB.GridControl = this.gridControlUB;
            this.tileViewUB.Name = "tileView1";
            this.tileViewUB.OptionsTiles.AllowItemHover = true;
            this.tileViewUB.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.UseBackAndBorderColors;
            this.tileViewUB.OptionsTiles.IndentBetweenItems = 2;
            this.tileViewUB.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(2);
            this.tileViewUB.OptionsTiles.ItemSize = new System.Drawing.Size(180, 56);
            this.tileViewUB.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewUB.OptionsTiles.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.tileViewUB.OptionsTiles.RowCount = 0;
            this.tileViewUB.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileViewUB.OptionsTiles.ShowGroupText = false;
            this.tileViewUB.TileColumns.Add(tableColumnDefinition1);
            this.tileViewUB.TileColumns.Add(tableColumnDefinition2);
            this.tileViewUB.TileColumns.Add(tableColumnDefinition3);
            this.tileViewUB.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition1.Length.Value = 36D;
            tableRowDefinition2.Length.Value = 16D;
            this.tileViewUB.TileRows.Add(tableRowDefinition1);
            this.tileViewUB.TileRows.Add(tableRowDefinition2);
            tableSpan1.ColumnSpan = 4;
            tableSpan1.RowIndex = 1;
            tableSpan2.ColumnSpan = 4;
            this.tileViewUB.TileSpans.Add(tableSpan1);
            this.tileViewUB.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Appearance.Normal.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            tileViewItemElement1.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement1.Column = this.tileViewColumn1;
            tileViewItemElement1.ColumnIndex = 2;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.RowIndex = 1;
            tileViewItemElement1.Text = "colTitle";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ZIndex = 2;
            tileViewItemElement2.Column = this.tileViewColumn2;
            tileViewItemElement2.ColumnIndex = 3;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.StretchVertical = true;
            tileViewItemElement2.Text = "colText";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement2.TextVisible = false;
            tileViewItemElement2.Width = 6;
            tileViewItemElement2.ZIndex = 2;
            tileViewItemElement3.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tileViewItemElement3.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement3.Height = 21;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.Text = "w";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.ZIndex = 1;
            tileViewItemElement4.Appearance.Normal.FontSizeDelta = 8;
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.tileViewColumn3;
            tileViewItemElement4.ColumnIndex = 3;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.Text = "ShortName";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tileViewItemElement5.ImageOptions.Image")));
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.Name = "update";
            tileViewItemElement5.Text = "w";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileViewUB.TileTemplate.Add(tileViewItemElement1);
            this.tileViewUB.TileTemplate.Add(tileViewItemElement2);
            this.tileViewUB.TileTemplate.Add(tileViewItemElement3);
            this.tileViewUB.TileTemplate.Add(tileViewItemElement4);
            this.tileViewUB.TileTemplate.Add(tileViewItemElement5);
            this.tileViewUB.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewUB_ItemClick);
            this.tileViewUB.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView1_ItemCustomize);
            this.tileViewUB.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.tileViewUB_CustomUnboundColumnData);
            // 
            // tileViewColumn4
            // 
            this.tileViewColumn4.Caption = "Choose";
            this.tileViewColumn4.FieldName = "Name";
            this.tileViewColumn4.Name = "Choose";
            this.tileViewColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.tileViewColumn4.Visible = true;
            this.tileViewColumn4.VisibleIndex = 3;
            // 
            // gridControlChecklists
            // 
            this.gridControlChecklists.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlChecklists.Location = new System.Drawing.Point(24, 54);
            this.gridControlChecklists.MainView = this.tileViewChecklists;
            this.gridControlChecklists.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlChecklists.Name = "gridControlChecklists";
            this.gridControlChecklists.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStatePictureEdit1,
            this.repositoryItemTitleTextEdit,
            this.repositoryItemDateEdit1});
            this.gridControlChecklists.Size = new System.Drawing.Size(195, 487);
            this.gridControlChecklists.TabIndex = 29;
            this.gridControlChecklists.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewChecklists,
            this.gridView});
            // 
            // tileViewChecklists
            // 
            this.tileViewChecklists.Appearance.ItemSelected.BorderColor = System.Drawing.Color.Blue;
            this.tileViewChecklists.Appearance.ItemSelected.Options.UseBorderColor = true;
            this.tileViewChecklists.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.tileViewChecklists.Appearance.ViewCaption.Options.UseForeColor = true;
            this.tileViewChecklists.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dateColumn,
            this.targetDateColumn,
            this.descriptionColumn,
            this.titleColumn,
            this.StateColumn,
            this.openColumn,
            this.doneColumn,
            this.tileViewColumn5});
            this.tileViewChecklists.ColumnSet.CheckedColumn = this.tileViewColumn5;
            this.tileViewChecklists.DetailHeight = 175;
            this.tileViewChecklists.GridControl = this.gridControlChecklists;
            this.tileViewChecklists.Name = "tileView2";
            this.tileViewChecklists.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileViewChecklists.OptionsTiles.AllowPressAnimation = false;
            this.tileViewChecklists.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.UseBackAndBorderColors;
            this.tileViewChecklists.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tileViewChecklists.OptionsTiles.ItemSize = new System.Drawing.Size(180, 110);
            this.tileViewChecklists.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewChecklists.OptionsTiles.RowCount = 0;
            this.tileViewChecklists.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileViewChecklists.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tableColumnDefinition5.Length.Value = 0D;
            tableColumnDefinition6.Length.Value = 0D;
            tableColumnDefinition7.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableColumnDefinition7.Length.Value = 74D;
            tableColumnDefinition8.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableColumnDefinition8.Length.Value = 20D;
            tableColumnDefinition9.Length.Value = 16D;
            tableColumnDefinition10.Length.Value = 33D;
            tableColumnDefinition11.Length.Value = 33D;
            this.tileViewChecklists.TileColumns.Add(tableColumnDefinition5);
            this.tileViewChecklists.TileColumns.Add(tableColumnDefinition6);
            this.tileViewChecklists.TileColumns.Add(tableColumnDefinition7);
            this.tileViewChecklists.TileColumns.Add(tableColumnDefinition8);
            this.tileViewChecklists.TileColumns.Add(tableColumnDefinition9);
            this.tileViewChecklists.TileColumns.Add(tableColumnDefinition10);
            this.tileViewChecklists.TileColumns.Add(tableColumnDefinition11);
            tableRowDefinition3.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableRowDefinition3.Length.Value = 28D;
            tableRowDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableRowDefinition4.Length.Value = 8D;
            tableRowDefinition5.Length.Value = 30D;
            tableRowDefinition6.Length.Value = 51D;
            this.tileViewChecklists.TileRows.Add(tableRowDefinition3);
            this.tileViewChecklists.TileRows.Add(tableRowDefinition4);
            this.tileViewChecklists.TileRows.Add(tableRowDefinition5);
            this.tileViewChecklists.TileRows.Add(tableRowDefinition6);
            tableSpan3.ColumnIndex = 2;
            tableSpan3.ColumnSpan = 5;
            tableSpan3.RowIndex = 3;
            tableSpan4.ColumnIndex = 2;
            tableSpan4.ColumnSpan = 5;
            tableSpan4.RowIndex = 2;
            this.tileViewChecklists.TileSpans.Add(tableSpan3);
            this.tileViewChecklists.TileSpans.Add(tableSpan4);
            tileViewItemElement6.Column = this.descriptionColumn;
            tileViewItemElement6.ColumnIndex = 3;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.RowIndex = 3;
            tileViewItemElement6.Text = "colTitle1";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tileViewItemElement7.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement7.ColumnIndex = 2;
            tileViewItemElement7.Height = 3;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.RowIndex = 1;
            tileViewItemElement7.StretchHorizontal = true;
            tileViewItemElement7.Text = "tileViewItemElement1";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement8.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement8.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement8.Column = this.titleColumn;
            tileViewItemElement8.ColumnIndex = 2;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.RowIndex = 2;
            tileViewItemElement8.Text = "colText1";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.Appearance.Normal.FontSizeDelta = -1;
            tileViewItemElement9.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement9.Column = this.dateColumn;
            tileViewItemElement9.ColumnIndex = 2;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.Text = "colItemLevel1";
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileViewItemElement10.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement10.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement10.Column = this.targetDateColumn;
            tileViewItemElement10.ColumnIndex = 2;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement10.Text = "TiefView_ItemLevel";
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement11.Column = this.StateColumn;
            tileViewItemElement11.ColumnIndex = 3;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement11.Text = "colColor";
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement12.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement12.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement12.Column = this.openColumn;
            tileViewItemElement12.ColumnIndex = 5;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement12.Text = "colItemLevel2";
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileViewItemElement12.TextLocation = new System.Drawing.Point(0, 2);
            tileViewItemElement13.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement13.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement13.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement13.Column = this.doneColumn;
            tileViewItemElement13.ColumnIndex = 6;
            tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement13.Text = "colText2";
            tileViewItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileViewItemElement13.TextLocation = new System.Drawing.Point(0, 2);
            tileViewItemElement14.Appearance.Normal.FontSizeDelta = -2;
            tileViewItemElement14.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            tileViewItemElement14.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement14.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement14.ColumnIndex = 5;
            tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement14.Text = "Open";
            tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement15.Appearance.Normal.FontSizeDelta = -2;
            tileViewItemElement15.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            tileViewItemElement15.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement15.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement15.ColumnIndex = 6;
            tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement15.Text = "Done";
            tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement6);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement7);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement8);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement9);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement10);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement11);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement12);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement13);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement14);
            this.tileViewChecklists.TileTemplate.Add(tileViewItemElement15);
            this.tileViewChecklists.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewChecklists_ItemClick);
            this.tileViewChecklists.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.tileViewChecklists_CustomUnboundColumnData);
            // 
            // tileViewColumn5
            // 
            this.tileViewColumn5.Caption = "Choose";
            this.tileViewColumn5.FieldName = "Name";
            this.tileViewColumn5.Name = "Choose";
            this.tileViewColumn5.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.tileViewColumn5.Visible = true;
            this.tileViewColumn5.VisibleIndex = 7;
            // 
            // repositoryItemStatePictureEdit1
            // 
            this.repositoryItemStatePictureEdit1.Name = "repositoryItemStatePictureEdit1";
            this.repositoryItemStatePictureEdit1.NullText = "tileViewItemElement1";
            this.repositoryItemStatePictureEdit1.ReadOnly = true;
            this.repositoryItemStatePictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // repositoryItemTitleTextEdit
            // 
            this.repositoryItemTitleTextEdit.AutoHeight = false;
            this.repositoryItemTitleTextEdit.MaxLength = 30;
            this.repositoryItemTitleTextEdit.Name = "repositoryItemTitleTextEdit";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.ShowWeekNumbers = true;
            this.repositoryItemDateEdit1.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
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
            this.targetDateGridColumn,
            this.titleGridColumn,
            this.dateGridColumn,
            this.colorGridColumn,
            this.OpenGridColumn,
            this.DoneGridColumn});
            this.gridView.DetailHeight = 175;
            this.gridView.FixedLineWidth = 1;
            this.gridView.FooterPanelHeight = 0;
            this.gridView.GridControl = this.gridControlChecklists;
            this.gridView.GroupFormat = "Verfügbaer Checkliste";
            this.gridView.GroupRowHeight = 0;
            this.gridView.LevelIndent = 0;
            this.gridView.Name = "gridViewChecklists";
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView.OptionsView.ShowPreview = true;
            this.gridView.PreviewFieldName = "Memo";
            this.gridView.PreviewIndent = 60;
            this.gridView.RowHeight = 0;
            this.gridView.ViewCaptionHeight = 0;
            // 
            // targetDateGridColumn
            // 
            this.targetDateGridColumn.Caption = "Zieldatum";
            this.targetDateGridColumn.FieldName = "TargetDate";
            this.targetDateGridColumn.MinWidth = 10;
            this.targetDateGridColumn.Name = "colgridtargetDate";
            this.targetDateGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.targetDateGridColumn.OptionsColumn.FixedWidth = true;
            this.targetDateGridColumn.Visible = true;
            this.targetDateGridColumn.VisibleIndex = 0;
            this.targetDateGridColumn.Width = 60;
            // 
            // titleGridColumn
            // 
            this.titleGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.titleGridColumn.AppearanceCell.Options.UseFont = true;
            this.titleGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.titleGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.titleGridColumn.Caption = "Title";
            this.titleGridColumn.ColumnEdit = this.repositoryItemTitleTextEdit;
            this.titleGridColumn.FieldName = "Title";
            this.titleGridColumn.MinWidth = 10;
            this.titleGridColumn.Name = "coltitleGridColumn";
            this.titleGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.titleGridColumn.Visible = true;
            this.titleGridColumn.VisibleIndex = 2;
            // 
            // dateGridColumn
            // 
            this.dateGridColumn.Caption = "Date";
            this.dateGridColumn.FieldName = "ControlledDate";
            this.dateGridColumn.Name = "gridcol_ControlledDate";
            this.dateGridColumn.OptionsColumn.AllowEdit = false;
            this.dateGridColumn.OptionsColumn.FixedWidth = true;
            this.dateGridColumn.Width = 60;
            // 
            // colorGridColumn
            // 
            this.colorGridColumn.Caption = "State";
            this.colorGridColumn.ColumnEdit = this.repositoryItemStatePictureEdit1;
            this.colorGridColumn.FieldName = "State";
            this.colorGridColumn.MaxWidth = 28;
            this.colorGridColumn.MinWidth = 28;
            this.colorGridColumn.Name = "colcol_gridState";
            this.colorGridColumn.OptionsColumn.AllowEdit = false;
            this.colorGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colorGridColumn.OptionsColumn.FixedWidth = true;
            this.colorGridColumn.OptionsColumn.ShowCaption = false;
            this.colorGridColumn.Visible = true;
            this.colorGridColumn.VisibleIndex = 1;
            this.colorGridColumn.Width = 28;
            // 
            // OpenGridColumn
            // 
            this.OpenGridColumn.AppearanceCell.FontSizeDelta = 2;
            this.OpenGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.OpenGridColumn.AppearanceCell.Options.UseFont = true;
            this.OpenGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.OpenGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OpenGridColumn.Caption = "Open";
            this.OpenGridColumn.FieldName = "Open";
            this.OpenGridColumn.Name = "tile_open";
            this.OpenGridColumn.OptionsColumn.AllowEdit = false;
            this.OpenGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.OpenGridColumn.OptionsColumn.FixedWidth = true;
            this.OpenGridColumn.Visible = true;
            this.OpenGridColumn.VisibleIndex = 3;
            this.OpenGridColumn.Width = 40;
            // 
            // DoneGridColumn
            // 
            this.DoneGridColumn.AppearanceCell.FontSizeDelta = 2;
            this.DoneGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.DoneGridColumn.AppearanceCell.Options.UseFont = true;
            this.DoneGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.DoneGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DoneGridColumn.Caption = "Done";
            this.DoneGridColumn.FieldName = "Done";
            this.DoneGridColumn.Name = "tile_done";
            this.DoneGridColumn.OptionsColumn.AllowEdit = false;
            this.DoneGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DoneGridColumn.OptionsColumn.FixedWidth = true;
            this.DoneGridColumn.Visible = true;
            this.DoneGridColumn.VisibleIndex = 4;
            this.DoneGridColumn.Width = 40;
            // 
            // cboCategory
            // 
            this.cboCategory.Location = new System.Drawing.Point(24, 70);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cboCategory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.Properties.Appearance.Options.UseBackColor = true;
            this.cboCategory.Properties.Appearance.Options.UseFont = true;
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Properties.DropDownItemHeight = 40;
            this.cboCategory.Size = new System.Drawing.Size(195, 40);
            this.cboCategory.StyleController = this.layoutControl1;
            this.cboCategory.TabIndex = 28;
            this.cboCategory.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cboCategory_DrawItem);
            this.cboCategory.EditValueChanged += new System.EventHandler(this.cboCategory_EditValueChanged);
            this.cboCategory.Paint += new System.Windows.Forms.PaintEventHandler(this.cboCategory_Paint);
            // 
            // gridControlEntries
            // 
            this.gridControlEntries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlEntries.Location = new System.Drawing.Point(24, 54);
            this.gridControlEntries.MainView = this.tileViewEntries;
            this.gridControlEntries.Name = "gridControlEntries";
            this.gridControlEntries.Size = new System.Drawing.Size(195, 487);
            this.gridControlEntries.TabIndex = 27;
            this.gridControlEntries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewEntries});
            // 
            // tileViewEntries
            // 
            this.tileViewEntries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn,
            this.colorColumn,
            this.shortName,
            this.tileViewColumnSelected});
            this.tileViewEntries.ColumnSet.CheckedColumn = this.tileViewColumnSelected;
            this.tileViewEntries.GridControl = this.gridControlEntries;
            this.tileViewEntries.Name = "tileViewEntries";
            this.tileViewEntries.OptionsTiles.AllowItemHover = true;
            this.tileViewEntries.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.UseBackAndBorderColors;
            this.tileViewEntries.OptionsTiles.IndentBetweenItems = 2;
            this.tileViewEntries.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(2);
            this.tileViewEntries.OptionsTiles.ItemSize = new System.Drawing.Size(180, 56);
            this.tileViewEntries.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewEntries.OptionsTiles.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.tileViewEntries.OptionsTiles.RowCount = 0;
            this.tileViewEntries.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileViewEntries.OptionsTiles.ShowGroupText = false;
            this.tileViewEntries.TileColumns.Add(tableColumnDefinition12);
            this.tileViewEntries.TileColumns.Add(tableColumnDefinition13);
            this.tileViewEntries.TileColumns.Add(tableColumnDefinition14);
            this.tileViewEntries.TileColumns.Add(tableColumnDefinition15);
            tableRowDefinition7.Length.Value = 36D;
            tableRowDefinition8.Length.Value = 16D;
            this.tileViewEntries.TileRows.Add(tableRowDefinition7);
            this.tileViewEntries.TileRows.Add(tableRowDefinition8);
            tableSpan5.ColumnSpan = 4;
            tableSpan5.RowIndex = 1;
            tableSpan6.ColumnSpan = 4;
            this.tileViewEntries.TileSpans.Add(tableSpan5);
            this.tileViewEntries.TileSpans.Add(tableSpan6);
            tileViewItemElement16.Appearance.Normal.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            tileViewItemElement16.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement16.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement16.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement16.Column = this.nameColumn;
            tileViewItemElement16.ColumnIndex = 2;
            tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement16.RowIndex = 1;
            tileViewItemElement16.Text = "colTitle";
            tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.ZIndex = 2;
            tileViewItemElement17.Column = this.colorColumn;
            tileViewItemElement17.ColumnIndex = 3;
            tileViewItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement17.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement17.StretchVertical = true;
            tileViewItemElement17.Text = "colText";
            tileViewItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement17.TextVisible = false;
            tileViewItemElement17.Width = 6;
            tileViewItemElement17.ZIndex = 2;
            tileViewItemElement18.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tileViewItemElement18.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement18.Height = 21;
            tileViewItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement18.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement18.Text = "w";
            tileViewItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement18.ZIndex = 1;
            tileViewItemElement19.Appearance.Normal.FontSizeDelta = 8;
            tileViewItemElement19.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement19.Column = this.shortName;
            tileViewItemElement19.ColumnIndex = 3;
            tileViewItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement19.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement19.Text = "ShortName";
            tileViewItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement20.ColumnIndex = 2;
            tileViewItemElement20.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tileViewItemElement20.ImageOptions.Image")));
            tileViewItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement20.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement20.Name = "update";
            tileViewItemElement20.Text = "w";
            tileViewItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileViewEntries.TileTemplate.Add(tileViewItemElement16);
            this.tileViewEntries.TileTemplate.Add(tileViewItemElement17);
            this.tileViewEntries.TileTemplate.Add(tileViewItemElement18);
            this.tileViewEntries.TileTemplate.Add(tileViewItemElement19);
            this.tileViewEntries.TileTemplate.Add(tileViewItemElement20);
            this.tileViewEntries.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewEntries_ItemClick);
            this.tileViewEntries.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView1_ItemCustomize);
            this.tileViewEntries.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.tileViewEntries_CustomUnboundColumnData);
            // 
            // tileViewColumnSelected
            // 
            this.tileViewColumnSelected.Caption = "Choose";
            this.tileViewColumnSelected.FieldName = "Name";
            this.tileViewColumnSelected.Name = "ChooseShow";
            this.tileViewColumnSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.tileViewColumnSelected.Visible = true;
            this.tileViewColumnSelected.VisibleIndex = 3;
            // 
            // txtMarkDescription
            // 
            this.txtMarkDescription.Location = new System.Drawing.Point(24, 154);
            this.txtMarkDescription.Name = "txtMarkDescription";
            this.txtMarkDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMarkDescription.Properties.Appearance.Options.UseFont = true;
            this.txtMarkDescription.Size = new System.Drawing.Size(195, 20);
            this.txtMarkDescription.StyleController = this.layoutControl1;
            this.txtMarkDescription.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.tabbedControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1080, 565);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.diagram;
            this.layoutControlItem2.Location = new System.Drawing.Point(223, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(837, 545);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.AllowCustomizeChildren = false;
            this.tabbedControlGroup1.AppearanceTabPage.HeaderActive.FontSizeDelta = 2;
            this.tabbedControlGroup1.AppearanceTabPage.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.tabbedControlGroup1.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupEntries;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(223, 545);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEntries,
            this.layoutControlGroupMarks,
            this.layoutControlGroupUB,
            this.layoutControlGroupChecklists});
            this.tabbedControlGroup1.Text = "tabs";
            this.tabbedControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup1_SelectedPageChanged);
            // 
            // layoutControlGroupEntries
            // 
            this.layoutControlGroupEntries.CaptionImageOptions.SvgImage = global::Flags.SvgImageResources.main_pupilentry;
            this.layoutControlGroupEntries.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroupEntries.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupEntries.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEntries.Name = "layoutControlGroupPupilEntries";
            this.layoutControlGroupEntries.OptionsToolTip.ToolTip = "Eintragungen";
            this.layoutControlGroupEntries.Size = new System.Drawing.Size(199, 491);
            this.layoutControlGroupEntries.Text = "Eintragungen";
            this.layoutControlGroupEntries.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlEntries;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(199, 491);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupMarks
            // 
            this.layoutControlGroupMarks.CaptionImageOptions.SvgImage = global::Flags.SvgImageResources.main_classview;
            this.layoutControlGroupMarks.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroupMarks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroupMarks.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMarks.Name = "layoutControlGroupMarks";
            this.layoutControlGroupMarks.OptionsToolTip.ToolTip = "Markierungen";
            this.layoutControlGroupMarks.Size = new System.Drawing.Size(199, 491);
            this.layoutControlGroupMarks.Text = "Markierungen";
            this.layoutControlGroupMarks.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cboCategory;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(199, 60);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(199, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(199, 60);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtMarkDescription;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "Beschreibung";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(64, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem4.Size = new System.Drawing.Size(199, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Beschreibung";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlGroupUB
            // 
            this.layoutControlGroupUB.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupUB.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupUB.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroupUB.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroupUB.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupUB.Name = "layoutControlGroupUB";
            this.layoutControlGroupUB.OptionsToolTip.ToolTip = "Marks";
            this.layoutControlGroupUB.Size = new System.Drawing.Size(199, 491);
            this.layoutControlGroupUB.Text = "Marks";
            this.layoutControlGroupUB.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlUB;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(199, 491);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroupChecklists
            // 
            this.layoutControlGroupChecklists.CaptionImageOptions.SvgImage = global::Flags.SvgImageResources.main_checklist;
            this.layoutControlGroupChecklists.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroupChecklists.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroupChecklists.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupChecklists.Name = "layoutControlGroupChecklists";
            this.layoutControlGroupChecklists.OptionsToolTip.ToolTip = "CheckListen Übersicht";
            this.layoutControlGroupChecklists.Size = new System.Drawing.Size(199, 491);
            this.layoutControlGroupChecklists.Text = "CheckListen Übersicht";
            this.layoutControlGroupChecklists.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControlChecklists;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(199, 491);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // sharedImageCollection1
            // 
            this.sharedImageCollection1.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("sharedImageCollection1.ImageSource.ImageStream")));
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._0_btn_check_off_disable, "btn_check_off_disable", typeof(global::Selriro.Resources.PupilentryimagesResources), 0);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(0, "btn_check_off_disable");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._1_ic_menu_compose, "ic_menu_compose", typeof(global::Selriro.Resources.PupilentryimagesResources), 1);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(1, "ic_menu_compose");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._2_ic_absence, "ic_absence", typeof(global::Selriro.Resources.PupilentryimagesResources), 2);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(2, "ic_absence");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._3_ic_away, "ic_away", typeof(global::Selriro.Resources.PupilentryimagesResources), 3);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(3, "ic_away");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._4_ic_homework, "ic_homework", typeof(global::Selriro.Resources.PupilentryimagesResources), 4);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(4, "ic_homework");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._5_ic_good, "ic_good", typeof(global::Selriro.Resources.PupilentryimagesResources), 5);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(5, "ic_good");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._6_ic_bad, "ic_bad", typeof(global::Selriro.Resources.PupilentryimagesResources), 6);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(6, "ic_bad");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._7_ic_info, "ic_info", typeof(global::Selriro.Resources.PupilentryimagesResources), 7);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(7, "ic_info");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._8_ic_questionmark, "ic_questionmark", typeof(global::Selriro.Resources.PupilentryimagesResources), 8);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(8, "ic_questionmark");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._9_alert_dialog_icon, "alert_dialog_icon_idea_holo_dark", typeof(global::Selriro.Resources.PupilentryimagesResources), 9);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(9, "alert_dialog_icon_idea_holo_dark");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._10_ic_birthdays, "ic_birthday", typeof(global::Selriro.Resources.PupilentryimagesResources), 10);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(10, "ic_birthday");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._11_ic_writing, "ic_writing", typeof(global::Selriro.Resources.PupilentryimagesResources), 11);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(11, "ic_writing");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._12_ic_alarm, "ic_alarms", typeof(global::Selriro.Resources.PupilentryimagesResources), 12);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(12, "ic_alarms");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._13_ic_timer, "ic_timer", typeof(global::Selriro.Resources.PupilentryimagesResources), 13);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(13, "ic_timer");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._14_ic_flash, "ic_flash", typeof(global::Selriro.Resources.PupilentryimagesResources), 14);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(14, "ic_flash");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._15_ic_clip, "ic_clip", typeof(global::Selriro.Resources.PupilentryimagesResources), 15);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(15, "ic_clip");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._16_ic_student_phone, "ic_student_phone", typeof(global::Selriro.Resources.PupilentryimagesResources), 16);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(16, "ic_student_phone");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._17_ic_random_students, "ic_random_students", typeof(global::Selriro.Resources.PupilentryimagesResources), 17);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(17, "ic_random_students");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._18_ic_smiley_chat, "ic_smiley_chat", typeof(global::Selriro.Resources.PupilentryimagesResources), 18);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(18, "ic_smiley_chat");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._19_ic_smiley_question, "ic_smiley_question", typeof(global::Selriro.Resources.PupilentryimagesResources), 19);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(19, "ic_smiley_question");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._20_ic_smiley_idea, "ic_smiley_idea", typeof(global::Selriro.Resources.PupilentryimagesResources), 20);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(20, "ic_smiley_idea");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._21_ic_smiley_smile, "ic_smiley_smile", typeof(global::Selriro.Resources.PupilentryimagesResources), 21);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(21, "ic_smiley_smile");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._22_ic_smiley_sleepy, "ic_smiley_sleepy", typeof(global::Selriro.Resources.PupilentryimagesResources), 22);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(22, "ic_smiley_sleepy");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._23_ic_smiley_angry, "ic_smiley_angry", typeof(global::Selriro.Resources.PupilentryimagesResources), 23);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(23, "ic_smiley_angry");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._24_ic_smiley_unhappy, "ic_smiley_unhappy", typeof(global::Selriro.Resources.PupilentryimagesResources), 24);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(24, "ic_smiley_unhappy");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._25_ic_star, "ic_star", typeof(global::Selriro.Resources.PupilentryimagesResources), 25);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(25, "ic_star");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._26_ic_star_half, "ic_star_half", typeof(global::Selriro.Resources.PupilentryimagesResources), 26);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(26, "ic_star_half");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._27_ic_star_none, "ic_star_none", typeof(global::Selriro.Resources.PupilentryimagesResources), 27);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(27, "ic_star_none");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._28_ic_cloud, "ic_cloud", typeof(global::Selriro.Resources.PupilentryimagesResources), 28);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(28, "ic_cloud");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._29_ic_hears_music, "ic_hears_music", typeof(global::Selriro.Resources.PupilentryimagesResources), 29);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(29, "ic_hears_music");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._30_ic_airplane, "ic_airplane", typeof(global::Selriro.Resources.PupilentryimagesResources), 30);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(30, "ic_airplane");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._31_ic_gaming, "ic_gaming", typeof(global::Selriro.Resources.PupilentryimagesResources), 31);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(31, "ic_gaming");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._32_ic_wc, "ic_wc", typeof(global::Selriro.Resources.PupilentryimagesResources), 32);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(32, "ic_wc");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._33_ic_schwimmen, "ic_schwimmen", typeof(global::Selriro.Resources.PupilentryimagesResources), 33);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(33, "ic_schwimmen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._34_ic_streckentauchen, "ic_streckentauchen", typeof(global::Selriro.Resources.PupilentryimagesResources), 34);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(34, "ic_streckentauchen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._35_ic_gegenstand_tauchen, "ic_gegenstand_tauchen", typeof(global::Selriro.Resources.PupilentryimagesResources), 35);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(35, "ic_gegenstand_tauchen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._36_ic_sprung, "ic_sprung", typeof(global::Selriro.Resources.PupilentryimagesResources), 36);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(36, "ic_sprung");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._37_ic_baderegeln, "ic_baderegeln", typeof(global::Selriro.Resources.PupilentryimagesResources), 37);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(37, "ic_baderegeln");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._38_ic_gold, "ic_gold", typeof(global::Selriro.Resources.PupilentryimagesResources), 38);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(38, "ic_gold");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._39_ic_silber, "ic_silber", typeof(global::Selriro.Resources.PupilentryimagesResources), 39);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(39, "ic_silber");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._40_ic_bronze, "ic_bronze", typeof(global::Selriro.Resources.PupilentryimagesResources), 40);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(40, "ic_bronze");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._41_ic_seepferdchen, "ic_seepferdchen", typeof(global::Selriro.Resources.PupilentryimagesResources), 41);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(41, "ic_seepferdchen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._42_ic_number_one, "ic_number_one", typeof(global::Selriro.Resources.PupilentryimagesResources), 42);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(42, "ic_number_one");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._43_ic_number_two, "ic_number_two", typeof(global::Selriro.Resources.PupilentryimagesResources), 43);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(43, "ic_number_two");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._44_ic_number_three, "ic_number_three", typeof(global::Selriro.Resources.PupilentryimagesResources), 44);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(44, "ic_number_three");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._45_ic_number_four, "ic_number_four", typeof(global::Selriro.Resources.PupilentryimagesResources), 45);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(45, "ic_number_four");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._46_ic_number_five, "ic_number_five", typeof(global::Selriro.Resources.PupilentryimagesResources), 46);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(46, "ic_number_five");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._47_ic_number_six, "ic_number_six", typeof(global::Selriro.Resources.PupilentryimagesResources), 47);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(47, "ic_number_six");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._48_ic_minus_two, "ic_minus_two", typeof(global::Selriro.Resources.PupilentryimagesResources), 48);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(48, "ic_minus_two");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._49_ic_minus_one, "ic_minus_one", typeof(global::Selriro.Resources.PupilentryimagesResources), 49);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(49, "ic_minus_one");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._50_ic_zero, "ic_zero", typeof(global::Selriro.Resources.PupilentryimagesResources), 50);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(50, "ic_zero");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._51_ic_plus_one, "ic_plus_one", typeof(global::Selriro.Resources.PupilentryimagesResources), 51);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(51, "ic_plus_one");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._52_ic_plus_two, "ic_plus_two", typeof(global::Selriro.Resources.PupilentryimagesResources), 52);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(52, "ic_plus_two");
            this.sharedImageCollection1.ParentControl = this;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemDate,
            this.barEditItemSubjects,
            this.barButtonItemEditSP,
            this.barButtonItemDelSP,
            this.barEditItemSeatinplans,
            this.barButtonItemDiagramPrint,
            this.barButtonItemFitPage,
            this.barButtonItemAddNewSP,
            this.barButtonItem1,
            this.barButtonItemCopy});
            this.barManager1.MaxItemId = 24;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2,
            this.repositoryItemDateEdit,
            this.repositoryItemSubjectCombo,
            this.repositoryItemSeatingplansCombo});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSeatinplans),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddNewSP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditSP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelSP),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemDate, "w", true, true, true, 60),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSubjects),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDiagramPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFitPage)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 3";
            // 
            // barEditItemSeatinplans
            // 
            this.barEditItemSeatinplans.Caption = "barEditItemSeatinplans";
            this.barEditItemSeatinplans.Edit = this.repositoryItemSeatingplansCombo;
            this.barEditItemSeatinplans.Id = 10;
            this.barEditItemSeatinplans.Name = "barEditItemSeatinplans";
            this.barEditItemSeatinplans.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barEditItemSeatinplans.Size = new System.Drawing.Size(200, 0);
            this.barEditItemSeatinplans.EditValueChanged += new System.EventHandler(this.barEditItemSeatinplans_EditValueChanged);
            // 
            // repositoryItemSeatingplansCombo
            // 
            this.repositoryItemSeatingplansCombo.Appearance.FontSizeDelta = 4;
            this.repositoryItemSeatingplansCombo.Appearance.Options.UseFont = true;
            this.repositoryItemSeatingplansCombo.AppearanceDropDown.FontSizeDelta = 4;
            this.repositoryItemSeatingplansCombo.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemSeatingplansCombo.AutoHeight = false;
            this.repositoryItemSeatingplansCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSeatingplansCombo.Name = "repositoryItemSeatingplansCombo";
            // 
            // barButtonItemAddNewSP
            // 
            this.barButtonItemAddNewSP.Description = "Create a new Seatingplan";
            this.barButtonItemAddNewSP.Id = 14;
            this.barButtonItemAddNewSP.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemAddNewSP.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_add;
            this.barButtonItemAddNewSP.Name = "barButtonItemAddNewSP";
            this.barButtonItemAddNewSP.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAddNewSP.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.barButtonItemAddNewSP_ListItemClick);
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.Caption = "Copy";
            this.barButtonItemCopy.Id = 21;
            this.barButtonItemCopy.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemCopy.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_copy;
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
            // 
            // barButtonItemEditSP
            // 
            this.barButtonItemEditSP.Caption = "Pick up changes";
            this.barButtonItemEditSP.Id = 6;
            this.barButtonItemEditSP.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemEditSP.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_edit;
            this.barButtonItemEditSP.Name = "barButtonItemEditSP";
            this.barButtonItemEditSP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditSP_ItemClick);
            // 
            // barButtonItemDelSP
            // 
            this.barButtonItemDelSP.Caption = "Remove";
            this.barButtonItemDelSP.Id = 7;
            this.barButtonItemDelSP.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemDelSP.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_delete;
            this.barButtonItemDelSP.Name = "barButtonItemDelSP";
            this.barButtonItemDelSP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelSP_ItemClick);
            // 
            // barEditItemDate
            // 
            this.barEditItemDate.Caption = "Date";
            this.barEditItemDate.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Center;
            this.barEditItemDate.Edit = this.repositoryItemDateEdit;
            this.barEditItemDate.Id = 1;
            this.barEditItemDate.Name = "barEditItemDate";
            this.barEditItemDate.Size = new System.Drawing.Size(200, 0);
            this.barEditItemDate.EditValueChanged += new System.EventHandler(this.barEditItemDate_EditValueChanged);
            // 
            // repositoryItemDateEdit
            // 
            this.repositoryItemDateEdit.Appearance.FontSizeDelta = 4;
            this.repositoryItemDateEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.repositoryItemDateEdit.Appearance.Options.UseFont = true;
            this.repositoryItemDateEdit.AutoHeight = false;
            this.repositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
            // 
            // barEditItemSubjects
            // 
            this.barEditItemSubjects.Caption = "Subject";
            this.barEditItemSubjects.Edit = this.repositoryItemSubjectCombo;
            this.barEditItemSubjects.Id = 2;
            this.barEditItemSubjects.Name = "barEditItemSubjects";
            this.barEditItemSubjects.Size = new System.Drawing.Size(200, 0);
            this.barEditItemSubjects.EditValueChanged += new System.EventHandler(this.barEditItemSubjects_EditValueChanged);
            // 
            // repositoryItemSubjectCombo
            // 
            this.repositoryItemSubjectCombo.Appearance.FontSizeDelta = 4;
            this.repositoryItemSubjectCombo.Appearance.Options.UseFont = true;
            this.repositoryItemSubjectCombo.AppearanceDropDown.FontSizeDelta = 4;
            this.repositoryItemSubjectCombo.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemSubjectCombo.AutoHeight = false;
            this.repositoryItemSubjectCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSubjectCombo.Name = "repositoryItemSubjectCombo";
            // 
            // barButtonItemDiagramPrint
            // 
            this.barButtonItemDiagramPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemDiagramPrint.Caption = "Print";
            this.barButtonItemDiagramPrint.Id = 11;
            this.barButtonItemDiagramPrint.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemDiagramPrint.ImageOptions.SvgImage = global::Flags.SvgImageResources.print;
            this.barButtonItemDiagramPrint.Name = "barButtonItemDiagramPrint";
            this.barButtonItemDiagramPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDiagramPrint_ItemClick);
            // 
            // barButtonItemFitPage
            // 
            this.barButtonItemFitPage.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemFitPage.Caption = "Center";
            this.barButtonItemFitPage.Id = 12;
            this.barButtonItemFitPage.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemFitPage.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_tile;
            this.barButtonItemFitPage.Name = "barButtonItemFitPage";
            this.barButtonItemFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFitPage_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1080, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 593);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1080, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 565);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1080, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 565);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Updates";
            this.barButtonItem1.Id = 18;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 2";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 2;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.Text = "Custom 2";
            // 
            // comboPanelControl
            // 
            this.comboPanelControl.AutoSize = true;
            this.comboPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.comboPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboPanelControl.Location = new System.Drawing.Point(0, 28);
            this.comboPanelControl.Name = "comboPanelControl";
            this.comboPanelControl.Size = new System.Drawing.Size(1080, 0);
            this.comboPanelControl.TabIndex = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 124);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(199, 367);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(199, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SeatingPlanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.comboPanelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "QuickNoteControl";
            this.Size = new System.Drawing.Size(1080, 593);
            ((System.ComponentModel.ISupportInitialize)(this.diagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlChecklists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewChecklists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatePictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupChecklists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSeatingplansCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSubjectCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

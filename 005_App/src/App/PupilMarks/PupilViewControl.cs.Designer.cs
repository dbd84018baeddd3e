namespace App.PupilMarks {
    public partial class MarkOverviewControl : DevExpress.XtraEditors.XtraUserControl {
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate1 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate2 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition9 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition10 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition11 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition9 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition10 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition11 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition12 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition13 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition12 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition13 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition14 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition15 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement17 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement18 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement19 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement20 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement21 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement22 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement23 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement24 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition14 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition15 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition16 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition17 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition18 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition16 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition17 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition18 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition19 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan6 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement25 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement26 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement27 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement28 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement29 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement30 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement31 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement32 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkOverviewControl));
      tileViewColumnPlatename = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumnPlatedescription = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumnMarkname = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumnMarkdate = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumnMarkdescription = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn10 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn12 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn11 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn13 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn15 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      tileViewColumn16 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn14 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      tileViewColumn8 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      subjectColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      targetDateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      titelColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      pupilPictureColoumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      repositoryItemPupilPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      reminderStateIconColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      pupilNameColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
      tabSubjects = new DevExpress.XtraTab.XtraTabControl();
      xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      gridControl = new DevExpress.XtraGrid.GridControl();
      tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
      tileViewColumnGroupname = new DevExpress.XtraGrid.Columns.TileViewColumn();
      layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      gridControlEntries = new DevExpress.XtraGrid.GridControl();
      gridViewEntries = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnEntryTitle = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      gridColumnEntyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      gridColumnEntrySubjectname = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnEntryExcused = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnEntryCategory = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      tileView3 = new DevExpress.XtraGrid.Views.Tile.TileView();
      tileViewColumn9 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      gridControlChecklists = new DevExpress.XtraGrid.GridControl();
      gridViewChecklists = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      tileView2 = new DevExpress.XtraGrid.Views.Tile.TileView();
      tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
      gridControlReminder = new DevExpress.XtraGrid.GridControl();
      gridViewReminder = new DevExpress.XtraGrid.Views.Grid.GridView();
      dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      targetDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      titleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemTitleTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      subjectGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      reminderStateIconGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemStatePictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      remarkGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      repoItemDescriptionMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
      typeColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      standaloneBarDockControlEntries = new DevExpress.XtraBars.StandaloneBarDockControl();
      barManager1 = new DevExpress.XtraBars.BarManager(components);
      barToolsReminder = new DevExpress.XtraBars.Bar();
      barButtonItemReminderPrint = new DevExpress.XtraBars.BarButtonItem();
      barButtonItemReminderAdd = new DevExpress.XtraBars.BarButtonItem();
      barButtonItemReminderEdit = new DevExpress.XtraBars.BarButtonItem();
      barButtonItemReminderDelete = new DevExpress.XtraBars.BarButtonItem();
      standaloneBarDockControlReminder = new DevExpress.XtraBars.StandaloneBarDockControl();
      barToolsEntries = new DevExpress.XtraBars.Bar();
      barButtonItemEntryAdd = new DevExpress.XtraBars.BarButtonItem();
      barButtonItemEntryEdit = new DevExpress.XtraBars.BarButtonItem();
      barButtonItemEntryDelete = new DevExpress.XtraBars.BarButtonItem();
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      barButtonItemMarkEdit = new DevExpress.XtraBars.BarButtonItem();
      barButtonItemMarkDelete = new DevExpress.XtraBars.BarButtonItem();
      barButtonItemMarkAdd = new DevExpress.XtraBars.BarButtonItem();
      picPupil = new DevExpress.XtraEditors.PictureEdit();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemPupilPic = new DevExpress.XtraLayout.LayoutControlItem();
      lblName = new DevExpress.XtraLayout.SimpleLabelItem();
      tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItemSubjectTab = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      sharedImageCollection1 = new DevExpress.Utils.SharedImageCollection(components);
      popupMenuReminder = new DevExpress.XtraBars.PopupMenu(components);
      popupMenuEntries = new DevExpress.XtraBars.PopupMenu(components);
      popupMenuMarks = new DevExpress.XtraBars.PopupMenu(components);
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit4).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPupilPictureEdit).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)tabSubjects).BeginInit();
      ((System.Windows.Forms.Control)tabSubjects).SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)tileView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
      ((System.Windows.Forms.Control)layoutControl1).SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)gridControlEntries).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridViewEntries).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)tileView3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridControlChecklists).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridViewChecklists).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)tileView2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridControlReminder).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridViewReminder).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTitleTextEdit).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemStatePictureEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repoItemDescriptionMemoEdit).BeginInit();
      ((System.ComponentModel.ISupportInitialize)tileView1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)picPupil.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemPupilPic).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lblName).BeginInit();
      ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemSubjectTab).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sharedImageCollection1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)sharedImageCollection1.ImageSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)popupMenuReminder).BeginInit();
      ((System.ComponentModel.ISupportInitialize)popupMenuEntries).BeginInit();
      ((System.ComponentModel.ISupportInitialize)popupMenuMarks).BeginInit();
      base.SuspendLayout();
      // 
      // tileViewColumnPlatename
      // 
      tileViewColumnPlatename.Caption = Localization.StringTable.GetString196();
      tileViewColumnPlatename.FieldName = Localization.StringTable.GetString196();
      tileViewColumnPlatename.Name = Localization.StringTable.GetString195();
      tileViewColumnPlatename.Visible = true;
      tileViewColumnPlatename.VisibleIndex = 4;
      // 
      // tileViewColumnPlatedescription
      // 
      tileViewColumnPlatedescription.Caption = Localization.StringTable.GetString198();
      tileViewColumnPlatedescription.FieldName = Localization.StringTable.GetString198();
      tileViewColumnPlatedescription.Name = Localization.StringTable.GetString197();
      tileViewColumnPlatedescription.Visible = true;
      tileViewColumnPlatedescription.VisibleIndex = 5;
      // 
      // tileViewColumnMarkname
      // 
      tileViewColumnMarkname.Caption = Localization.StringTable.GetString200();
      tileViewColumnMarkname.FieldName = Localization.StringTable.GetString199();
      tileViewColumnMarkname.MinWidth = 27;
      tileViewColumnMarkname.Name = Localization.StringTable.GetString202();
      tileViewColumnMarkname.Visible = true;
      tileViewColumnMarkname.VisibleIndex = 0;
      tileViewColumnMarkname.Width = 100;
      // 
      // tileViewColumnMarkdate
      // 
      tileViewColumnMarkdate.Caption = Localization.StringTable.GetString201();
      tileViewColumnMarkdate.FieldName = Localization.StringTable.GetString204();
      tileViewColumnMarkdate.MinWidth = 27;
      tileViewColumnMarkdate.Name = Localization.StringTable.GetString203();
      tileViewColumnMarkdate.Visible = true;
      tileViewColumnMarkdate.VisibleIndex = 1;
      tileViewColumnMarkdate.Width = 100;
      // 
      // tileViewColumnMarkdescription
      // 
      tileViewColumnMarkdescription.Caption = Localization.StringTable.GetString206();
      tileViewColumnMarkdescription.FieldName = Localization.StringTable.GetString207();
      tileViewColumnMarkdescription.MinWidth = 27;
      tileViewColumnMarkdescription.Name = Localization.StringTable.GetString208();
      tileViewColumnMarkdescription.Visible = true;
      tileViewColumnMarkdescription.VisibleIndex = 2;
      tileViewColumnMarkdescription.Width = 100;
      // 
      // tileViewColumn10
      // 
      tileViewColumn10.Caption = Localization.StringTable.GetString209();
      tileViewColumn10.FieldName = Localization.StringTable.GetString210();
      tileViewColumn10.MinWidth = 10;
      tileViewColumn10.Name = Localization.StringTable.GetString211();
      tileViewColumn10.Visible = true;
      tileViewColumn10.VisibleIndex = 0;
      tileViewColumn10.Width = 37;
      // 
      // tileViewColumn12
      // 
      tileViewColumn12.Caption = Localization.StringTable.GetString212();
      tileViewColumn12.FieldName = Localization.StringTable.GetString213();
      tileViewColumn12.MinWidth = 10;
      tileViewColumn12.Name = Localization.StringTable.GetString214();
      tileViewColumn12.Visible = true;
      tileViewColumn12.VisibleIndex = 1;
      tileViewColumn12.Width = 37;
      // 
      // tileViewColumn11
      // 
      tileViewColumn11.Caption = Localization.StringTable.GetString215();
      tileViewColumn11.FieldName = Localization.StringTable.GetString216();
      tileViewColumn11.MinWidth = 10;
      tileViewColumn11.Name = Localization.StringTable.GetString217();
      tileViewColumn11.Visible = true;
      tileViewColumn11.VisibleIndex = 3;
      tileViewColumn11.Width = 37;
      // 
      // tileViewColumn13
      // 
      tileViewColumn13.Caption = Localization.StringTable.GetString218();
      tileViewColumn13.FieldName = Localization.StringTable.GetString219();
      tileViewColumn13.MinWidth = 10;
      tileViewColumn13.Name = Localization.StringTable.GetString220();
      tileViewColumn13.Visible = true;
      tileViewColumn13.VisibleIndex = 2;
      tileViewColumn13.Width = 37;
      // 
      // tileViewColumn15
      // 
      tileViewColumn15.Caption = Localization.StringTable.GetString221();
      tileViewColumn15.ColumnEdit = repositoryItemPictureEdit4;
      tileViewColumn15.FieldName = Localization.StringTable.GetString222();
      tileViewColumn15.Name = Localization.StringTable.GetString223();
      tileViewColumn15.Visible = true;
      tileViewColumn15.VisibleIndex = 6;
      // 
      // repositoryItemPictureEdit4
      // 
      repositoryItemPictureEdit4.Name = Localization.StringTable.GetString224();
      repositoryItemPictureEdit4.NullText = Localization.StringTable.GetString22();
      repositoryItemPictureEdit4.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
      // 
      // tileViewColumn16
      // 
      tileViewColumn16.Caption = Localization.StringTable.GetString225();
      tileViewColumn16.FieldName = Localization.StringTable.GetString226();
      tileViewColumn16.Name = Localization.StringTable.GetString227();
      tileViewColumn16.Visible = true;
      tileViewColumn16.VisibleIndex = 7;
      // 
      // tileViewColumn14
      // 
      tileViewColumn14.Caption = Localization.StringTable.GetString228();
      tileViewColumn14.FieldName = Localization.StringTable.GetString229();
      tileViewColumn14.Name = Localization.StringTable.GetString230();
      tileViewColumn14.Visible = true;
      tileViewColumn14.VisibleIndex = 5;
      // 
      // tileViewColumn2
      // 
      tileViewColumn2.Caption = Localization.StringTable.GetString209();
      tileViewColumn2.FieldName = Localization.StringTable.GetString210();
      tileViewColumn2.MinWidth = 10;
      tileViewColumn2.Name = Localization.StringTable.GetString231();
      tileViewColumn2.Visible = true;
      tileViewColumn2.VisibleIndex = 0;
      tileViewColumn2.Width = 37;
      // 
      // tileViewColumn4
      // 
      tileViewColumn4.Caption = Localization.StringTable.GetString212();
      tileViewColumn4.FieldName = Localization.StringTable.GetString213();
      tileViewColumn4.MinWidth = 10;
      tileViewColumn4.Name = Localization.StringTable.GetString232();
      tileViewColumn4.Visible = true;
      tileViewColumn4.VisibleIndex = 1;
      tileViewColumn4.Width = 37;
      // 
      // tileViewColumn3
      // 
      tileViewColumn3.Caption = Localization.StringTable.GetString215();
      tileViewColumn3.FieldName = Localization.StringTable.GetString216();
      tileViewColumn3.MinWidth = 10;
      tileViewColumn3.Name = Localization.StringTable.GetString233();
      tileViewColumn3.Visible = true;
      tileViewColumn3.VisibleIndex = 3;
      tileViewColumn3.Width = 37;
      // 
      // tileViewColumn5
      // 
      tileViewColumn5.Caption = Localization.StringTable.GetString218();
      tileViewColumn5.FieldName = Localization.StringTable.GetString219();
      tileViewColumn5.MinWidth = 10;
      tileViewColumn5.Name = Localization.StringTable.GetString234();
      tileViewColumn5.Visible = true;
      tileViewColumn5.VisibleIndex = 2;
      tileViewColumn5.Width = 37;
      // 
      // tileViewColumn7
      // 
      tileViewColumn7.Caption = Localization.StringTable.GetString221();
      tileViewColumn7.ColumnEdit = repositoryItemPictureEdit2;
      tileViewColumn7.FieldName = Localization.StringTable.GetString222();
      tileViewColumn7.Name = Localization.StringTable.GetString235();
      tileViewColumn7.Visible = true;
      tileViewColumn7.VisibleIndex = 6;
      // 
      // repositoryItemPictureEdit2
      // 
      repositoryItemPictureEdit2.Name = Localization.StringTable.GetString236();
      repositoryItemPictureEdit2.NullText = Localization.StringTable.GetString22();
      repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
      // 
      // tileViewColumn8
      // 
      tileViewColumn8.Caption = Localization.StringTable.GetString225();
      tileViewColumn8.FieldName = Localization.StringTable.GetString226();
      tileViewColumn8.Name = Localization.StringTable.GetString237();
      tileViewColumn8.Visible = true;
      tileViewColumn8.VisibleIndex = 7;
      // 
      // tileViewColumn6
      // 
      tileViewColumn6.Caption = Localization.StringTable.GetString228();
      tileViewColumn6.FieldName = Localization.StringTable.GetString229();
      tileViewColumn6.Name = Localization.StringTable.GetString238();
      tileViewColumn6.Visible = true;
      tileViewColumn6.VisibleIndex = 5;
      // 
      // dateColumn
      // 
      dateColumn.Caption = Localization.StringTable.GetString209();
      dateColumn.FieldName = Localization.StringTable.GetString210();
      dateColumn.MinWidth = 10;
      dateColumn.Name = Localization.StringTable.GetString239();
      dateColumn.Visible = true;
      dateColumn.VisibleIndex = 0;
      dateColumn.Width = 37;
      // 
      // subjectColumn
      // 
      subjectColumn.Caption = Localization.StringTable.GetString212();
      subjectColumn.FieldName = Localization.StringTable.GetString213();
      subjectColumn.MinWidth = 10;
      subjectColumn.Name = Localization.StringTable.GetString240();
      subjectColumn.Visible = true;
      subjectColumn.VisibleIndex = 1;
      subjectColumn.Width = 37;
      // 
      // targetDateColumn
      // 
      targetDateColumn.Caption = Localization.StringTable.GetString215();
      targetDateColumn.FieldName = Localization.StringTable.GetString216();
      targetDateColumn.MinWidth = 10;
      targetDateColumn.Name = Localization.StringTable.GetString241();
      targetDateColumn.Visible = true;
      targetDateColumn.VisibleIndex = 3;
      targetDateColumn.Width = 37;
      // 
      // titelColumn
      // 
      titelColumn.Caption = Localization.StringTable.GetString218();
      titelColumn.FieldName = Localization.StringTable.GetString219();
      titelColumn.MinWidth = 10;
      titelColumn.Name = Localization.StringTable.GetString242();
      titelColumn.Visible = true;
      titelColumn.VisibleIndex = 2;
      titelColumn.Width = 37;
      // 
      // pupilPictureColoumn
      // 
      pupilPictureColoumn.Caption = Localization.StringTable.GetString221();
      pupilPictureColoumn.ColumnEdit = repositoryItemPupilPictureEdit;
      pupilPictureColoumn.FieldName = Localization.StringTable.GetString222();
      pupilPictureColoumn.Name = Localization.StringTable.GetString243();
      pupilPictureColoumn.Visible = true;
      pupilPictureColoumn.VisibleIndex = 6;
      // 
      // repositoryItemPupilPictureEdit
      // 
      repositoryItemPupilPictureEdit.Name = Localization.StringTable.GetString244();
      repositoryItemPupilPictureEdit.NullText = Localization.StringTable.GetString22();
      repositoryItemPupilPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
      // 
      // reminderStateIconColumn
      // 
      reminderStateIconColumn.Caption = Localization.StringTable.GetString225();
      reminderStateIconColumn.FieldName = Localization.StringTable.GetString226();
      reminderStateIconColumn.Name = Localization.StringTable.GetString245();
      reminderStateIconColumn.Visible = true;
      reminderStateIconColumn.VisibleIndex = 7;
      // 
      // pupilNameColumn
      // 
      pupilNameColumn.Caption = Localization.StringTable.GetString228();
      pupilNameColumn.FieldName = Localization.StringTable.GetString229();
      pupilNameColumn.Name = Localization.StringTable.GetString246();
      pupilNameColumn.Visible = true;
      pupilNameColumn.VisibleIndex = 5;
      // 
      // repositoryItemImageEdit1
      // 
      repositoryItemImageEdit1.AutoHeight = false;
      repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      repositoryItemImageEdit1.Name = Localization.StringTable.GetString154();
      // 
      // tabSubjects
      // 
      tabSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      tabSubjects.AppearancePage.Header.FontSizeDelta = 1;
      tabSubjects.AppearancePage.Header.FontStyleDelta = System.Drawing.FontStyle.Italic;
      tabSubjects.AppearancePage.Header.Options.UseFont = true;
      tabSubjects.AppearancePage.HeaderActive.FontSizeDelta = 4;
      tabSubjects.AppearancePage.HeaderActive.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tabSubjects.AppearancePage.HeaderActive.Options.UseFont = true;
      ((System.Windows.Forms.Control)tabSubjects).Location = new System.Drawing.Point(24, 109);
      ((System.Windows.Forms.Control)tabSubjects).Name = Localization.StringTable.GetString170();
      tabSubjects.SelectedTabPage = xtraTabPage1;
      ((System.Windows.Forms.Control)tabSubjects).Size = new System.Drawing.Size(673, 38);
      ((System.Windows.Forms.Control)tabSubjects).TabIndex = 3;
      tabSubjects.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
      tabSubjects.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabSubjects_SelectedPageChanged);
      // 
      // xtraTabPage1
      // 
      ((System.Windows.Forms.Control)xtraTabPage1).Name = Localization.StringTable.GetString247();
      xtraTabPage1.Size = new System.Drawing.Size(671, 3);
      ((System.Windows.Forms.Control)xtraTabPage1).Text = Localization.StringTable.GetString248();
      // 
      // xtraTabPage2
      // 
      ((System.Windows.Forms.Control)xtraTabPage2).Name = Localization.StringTable.GetString249();
      xtraTabPage2.Size = new System.Drawing.Size(671, 3);
      ((System.Windows.Forms.Control)xtraTabPage2).Text = Localization.StringTable.GetString250();
      // 
      // gridControl
      // 
      ((System.Windows.Forms.Control)gridControl).Location = new System.Drawing.Point(24, 151);
      gridControl.MainView = tileView;
      ((System.Windows.Forms.Control)gridControl).Margin = new System.Windows.Forms.Padding(4);
      ((System.Windows.Forms.Control)gridControl).Name = Localization.StringTable.GetString164();
      gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit1 });
      ((System.Windows.Forms.Control)gridControl).Size = new System.Drawing.Size(673, 590);
      ((System.Windows.Forms.Control)gridControl).TabIndex = 1;
      gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { tileView });
      // 
      // tileView
      // 
      tileView.Appearance.GroupText.FontSizeDelta = 2;
      tileView.Appearance.GroupText.Options.UseFont = true;
      tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { tileViewColumnMarkname, tileViewColumnMarkdate, tileViewColumnMarkdescription, tileViewColumnGroupname, tileViewColumnPlatename, tileViewColumnPlatedescription });
      tileView.ColumnSet.GroupColumn = tileViewColumnGroupname;
      tileView.DetailHeight = 431;
      tileView.GridControl = gridControl;
      tileView.Name = Localization.StringTable.GetString165();
      tileView.OptionsBehavior.AllowSmoothScrolling = true;
      tileView.OptionsTiles.AllowItemHover = true;
      tileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
      tileView.OptionsTiles.IndentBetweenGroups = 20;
      tileView.OptionsTiles.IndentBetweenItems = 4;
      tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
      tileView.OptionsTiles.ItemSize = new System.Drawing.Size(62, 62);
      tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
      tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(20);
      tileView.OptionsTiles.RowCount = 0;
      tileView.OptionsView.BackgroundColorMode = DevExpress.XtraGrid.Views.Tile.BackgroundColorMode.Custom;
      tileView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tileViewColumnGroupname, DevExpress.Data.ColumnSortOrder.Ascending) });
      itemTemplate1.Columns.Add(tableColumnDefinition1);
      // 
      // tileViewItemElement1
      // 
      tileViewItemElement1.Appearance.Normal.FontSizeDelta = 4;
      tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement1.Appearance.Normal.Options.UseImage = true;
      tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
      tileViewItemElement1.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      tileViewItemElement1.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      tileViewItemElement1.Column = tileViewColumnPlatename;
      tileViewItemElement1.Height = 62;
      tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
      tileViewItemElement1.ImageOptions.ImageBorder = DevExpress.XtraEditors.TileItemElementImageBorderMode.Inner;
      tileViewItemElement1.ImageVisible = false;
      tileViewItemElement1.Text = Localization.StringTable.GetString195();
      tileViewItemElement1.Width = 62;
      // 
      // tileViewItemElement2
      // 
      tileViewItemElement2.Height = 30;
      tileViewItemElement2.ImageOptions.Image = global::Flags.SvgImageResources.add_32x321;
      tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
      tileViewItemElement2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
      tileViewItemElement2.Text = Localization.StringTable.GetString34();
      tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement2.Width = 30;
      tileViewItemElement2.ZIndex = 1;
      // 
      // itemTemplate1
      // 
      itemTemplate1.Elements.Add(tileViewItemElement1);
      itemTemplate1.Elements.Add(tileViewItemElement2);
      itemTemplate1.Name = Localization.StringTable.GetString166();
      itemTemplate1.Rows.Add(tableRowDefinition1);
      itemTemplate2.Columns.Add(tableColumnDefinition2);
      // 
      // tileViewItemElement3
      // 
      tileViewItemElement3.AnchorIndent = 0;
      tileViewItemElement3.Appearance.Normal.BackColor = System.Drawing.Color.LightSkyBlue;
      tileViewItemElement3.Appearance.Normal.FontSizeDelta = 7;
      tileViewItemElement3.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement3.Appearance.Normal.ForeColor = System.Drawing.Color.White;
      tileViewItemElement3.Appearance.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tileViewItemElement3.Appearance.Normal.Options.UseBackColor = true;
      tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement3.Appearance.Normal.Options.UseForeColor = true;
      tileViewItemElement3.Column = tileViewColumnPlatename;
      tileViewItemElement3.Height = 26;
      tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement3.StretchHorizontal = true;
      tileViewItemElement3.Text = Localization.StringTable.GetString195();
      tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      // 
      // tileViewItemElement4
      // 
      tileViewItemElement4.Appearance.Normal.FontSizeDelta = 5;
      tileViewItemElement4.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement4.Height = 16;
      tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement4.RowIndex = 1;
      tileViewItemElement4.StretchHorizontal = true;
      tileViewItemElement4.Text = Localization.StringTable.GetString251();
      tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
      // 
      // tileViewItemElement5
      // 
      tileViewItemElement5.AnchorIndent = 0;
      tileViewItemElement5.Appearance.Normal.Options.UseTextOptions = true;
      tileViewItemElement5.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      tileViewItemElement5.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      tileViewItemElement5.Column = tileViewColumnPlatedescription;
      tileViewItemElement5.Height = 20;
      tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement5.RowIndex = 2;
      tileViewItemElement5.StretchHorizontal = true;
      tileViewItemElement5.Text = Localization.StringTable.GetString197();
      tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
      // 
      // itemTemplate2
      // 
      itemTemplate2.Elements.Add(tileViewItemElement3);
      itemTemplate2.Elements.Add(tileViewItemElement4);
      itemTemplate2.Elements.Add(tileViewItemElement5);
      itemTemplate2.Name = Localization.StringTable.GetString252();
      tableRowDefinition2.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition2.Length.Value = 26D;
      tableRowDefinition3.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition3.Length.Value = 16D;
      tableRowDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition4.Length.Value = 38D;
      itemTemplate2.Rows.Add(tableRowDefinition2);
      itemTemplate2.Rows.Add(tableRowDefinition3);
      itemTemplate2.Rows.Add(tableRowDefinition4);
      tileView.Templates.Add(itemTemplate1);
      tileView.Templates.Add(itemTemplate2);
      tileView.TileColumns.Add(tableColumnDefinition3);
      tableRowDefinition5.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition5.Length.Value = 26D;
      tableRowDefinition6.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition6.Length.Value = 16D;
      tableRowDefinition7.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition7.Length.Value = 38D;
      tileView.TileRows.Add(tableRowDefinition5);
      tileView.TileRows.Add(tableRowDefinition6);
      tileView.TileRows.Add(tableRowDefinition7);
      // 
      // tileViewItemElement6
      // 
      tileViewItemElement6.AnchorIndent = 0;
      tileViewItemElement6.Appearance.Normal.BackColor = System.Drawing.Color.LightSkyBlue;
      tileViewItemElement6.Appearance.Normal.BorderColor = System.Drawing.Color.Lime;
      tileViewItemElement6.Appearance.Normal.FontSizeDelta = 7;
      tileViewItemElement6.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement6.Appearance.Normal.ForeColor = System.Drawing.Color.White;
      tileViewItemElement6.Appearance.Normal.Options.UseBackColor = true;
      tileViewItemElement6.Appearance.Normal.Options.UseBorderColor = true;
      tileViewItemElement6.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement6.Appearance.Normal.Options.UseForeColor = true;
      tileViewItemElement6.Column = tileViewColumnMarkname;
      tileViewItemElement6.Height = 26;
      tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement6.StretchHorizontal = true;
      tileViewItemElement6.Text = Localization.StringTable.GetString202();
      tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      // 
      // tileViewItemElement7
      // 
      tileViewItemElement7.Appearance.Normal.FontSizeDelta = -1;
      tileViewItemElement7.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement7.Column = tileViewColumnMarkdate;
      tileViewItemElement7.Height = 16;
      tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement7.RowIndex = 1;
      tileViewItemElement7.StretchHorizontal = true;
      tileViewItemElement7.Text = Localization.StringTable.GetString203();
      tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
      // 
      // tileViewItemElement8
      // 
      tileViewItemElement8.AnchorIndent = 0;
      tileViewItemElement8.Appearance.Normal.Options.UseTextOptions = true;
      tileViewItemElement8.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      tileViewItemElement8.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      tileViewItemElement8.Column = tileViewColumnMarkdescription;
      tileViewItemElement8.Height = 20;
      tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement8.RowIndex = 2;
      tileViewItemElement8.StretchHorizontal = true;
      tileViewItemElement8.Text = Localization.StringTable.GetString208();
      tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
      tileView.TileTemplate.Add(tileViewItemElement6);
      tileView.TileTemplate.Add(tileViewItemElement7);
      tileView.TileTemplate.Add(tileViewItemElement8);
      tileView.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(tileView_ItemClick);
      tileView.ItemRightClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(tileView_ItemRightClick);
      tileView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(tileView_ItemCustomize);
      tileView.CustomItemTemplate += new DevExpress.XtraGrid.Views.Tile.TileViewCustomItemTemplateEventHandler(tileView_CustomItemTemplate);
      // 
      // tileViewColumnGroupname
      // 
      tileViewColumnGroupname.Caption = Localization.StringTable.GetString253();
      tileViewColumnGroupname.FieldName = Localization.StringTable.GetString253();
      tileViewColumnGroupname.FieldNameSortGroup = Localization.StringTable.GetString254();
      tileViewColumnGroupname.Name = Localization.StringTable.GetString255();
      tileViewColumnGroupname.Visible = true;
      tileViewColumnGroupname.VisibleIndex = 3;
      // 
      // layoutControl1
      // 
      layoutControl1.AllowCustomization = false;
      layoutControl1.Controls.Add(gridControlEntries);
      layoutControl1.Controls.Add(gridControlChecklists);
      layoutControl1.Controls.Add(gridControlReminder);
      layoutControl1.Controls.Add(gridControl);
      layoutControl1.Controls.Add(tabSubjects);
      layoutControl1.Controls.Add(standaloneBarDockControlEntries);
      layoutControl1.Controls.Add(standaloneBarDockControlReminder);
      layoutControl1.Controls.Add(picPupil);
      layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      ((System.Windows.Forms.Control)layoutControl1).Location = new System.Drawing.Point(0, 0);
      ((System.Windows.Forms.Control)layoutControl1).Name = Localization.StringTable.GetString256();
      layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1345, 0, 650, 623);
      layoutControl1.Root = Root;
      ((System.Windows.Forms.Control)layoutControl1).Size = new System.Drawing.Size(721, 765);
      ((System.Windows.Forms.Control)layoutControl1).TabIndex = 4;
      ((System.Windows.Forms.Control)layoutControl1).Text = Localization.StringTable.GetString256();
      // 
      // gridControlEntries
      // 
      // 
      // gridControlEntries.EmbeddedNavigator
      // 
      ((System.Windows.Forms.Control)gridControlEntries.EmbeddedNavigator).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)gridControlEntries).Location = new System.Drawing.Point(24, 141);
      gridControlEntries.MainView = gridViewEntries;
      ((System.Windows.Forms.Control)gridControlEntries).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)gridControlEntries).Name = Localization.StringTable.GetString257();
      gridControlEntries.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit2, repositoryItemPictureEdit3, repositoryItemPictureEdit4, repositoryItemTextEdit2 });
      ((System.Windows.Forms.Control)gridControlEntries).Size = new System.Drawing.Size(673, 600);
      ((System.Windows.Forms.Control)gridControlEntries).TabIndex = 14;
      gridControlEntries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewEntries, tileView3 });
      // 
      // gridViewEntries
      // 
      gridViewEntries.Appearance.GroupRow.FontSizeDelta = 3;
      gridViewEntries.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
      gridViewEntries.Appearance.GroupRow.Options.UseFont = true;
      gridViewEntries.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
      gridViewEntries.Appearance.ViewCaption.Options.UseForeColor = true;
      gridViewEntries.ColumnPanelRowHeight = 0;
      gridViewEntries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnEntryDate, gridColumnEntryTitle, gridColumnEntyDescription, gridColumnEntrySubjectname, gridColumnEntryExcused, gridColumnEntryCategory });
      gridViewEntries.DetailHeight = 175;
      gridViewEntries.FixedLineWidth = 1;
      gridViewEntries.FooterPanelHeight = 0;
      gridViewEntries.GridControl = gridControlEntries;
      gridViewEntries.GroupFormat = Localization.StringTable.GetString258();
      gridViewEntries.GroupRowHeight = 40;
      gridViewEntries.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, Localization.StringTable.GetString34(), (DevExpress.XtraGrid.Columns.GridColumn)null, Localization.StringTable.GetString34()) });
      gridViewEntries.LevelIndent = 40;
      gridViewEntries.Name = Localization.StringTable.GetString259();
      gridViewEntries.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
      gridViewEntries.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
      gridViewEntries.OptionsBehavior.AutoExpandAllGroups = true;
      gridViewEntries.OptionsBehavior.Editable = false;
      gridViewEntries.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
      gridViewEntries.OptionsBehavior.FocusLeaveOnTab = true;
      gridViewEntries.OptionsDetail.EnableMasterViewMode = false;
      gridViewEntries.OptionsPrint.PrintPreview = true;
      gridViewEntries.OptionsSelection.MultiSelect = true;
      gridViewEntries.OptionsView.AutoCalcPreviewLineCount = true;
      gridViewEntries.OptionsView.ShowGroupPanel = false;
      gridViewEntries.OptionsView.ShowPreview = true;
      gridViewEntries.PreviewFieldName = Localization.StringTable.GetString260();
      gridViewEntries.PreviewIndent = 32;
      gridViewEntries.RowHeight = 0;
      gridViewEntries.ViewCaptionHeight = 0;
      gridViewEntries.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridViewEntries_CustomDrawCell);
      gridViewEntries.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(gridViewEntries_CustomDrawGroupRow);
      gridViewEntries.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridViewEntries_SelectionChanged);
      gridViewEntries.MouseDown += new System.Windows.Forms.MouseEventHandler(gridViewEntries_MouseDown);
      gridViewEntries.DoubleClick += new System.EventHandler(gridViewEntries_DoubleClick);
      // 
      // gridColumnEntryDate
      // 
      gridColumnEntryDate.Caption = Localization.StringTable.GetString209();
      gridColumnEntryDate.FieldName = Localization.StringTable.GetString210();
      gridColumnEntryDate.MinWidth = 10;
      gridColumnEntryDate.Name = Localization.StringTable.GetString261();
      gridColumnEntryDate.OptionsColumn.FixedWidth = true;
      gridColumnEntryDate.Visible = true;
      gridColumnEntryDate.VisibleIndex = 0;
      gridColumnEntryDate.Width = 70;
      // 
      // gridColumnEntryTitle
      // 
      gridColumnEntryTitle.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      gridColumnEntryTitle.AppearanceCell.Options.UseFont = true;
      gridColumnEntryTitle.AppearanceCell.Options.UseTextOptions = true;
      gridColumnEntryTitle.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumnEntryTitle.Caption = Localization.StringTable.GetString218();
      gridColumnEntryTitle.ColumnEdit = repositoryItemTextEdit2;
      gridColumnEntryTitle.FieldName = Localization.StringTable.GetString219();
      gridColumnEntryTitle.MinWidth = 10;
      gridColumnEntryTitle.Name = Localization.StringTable.GetString262();
      gridColumnEntryTitle.Visible = true;
      gridColumnEntryTitle.VisibleIndex = 2;
      gridColumnEntryTitle.Width = 257;
      // 
      // repositoryItemTextEdit2
      // 
      repositoryItemTextEdit2.AutoHeight = false;
      repositoryItemTextEdit2.MaxLength = 80;
      repositoryItemTextEdit2.Name = Localization.StringTable.GetString263();
      // 
      // gridColumnEntyDescription
      // 
      gridColumnEntyDescription.Caption = Localization.StringTable.GetString264();
      gridColumnEntyDescription.ColumnEdit = repositoryItemMemoEdit2;
      gridColumnEntyDescription.FieldName = Localization.StringTable.GetString260();
      gridColumnEntyDescription.MinWidth = 10;
      gridColumnEntyDescription.Name = Localization.StringTable.GetString265();
      gridColumnEntyDescription.Width = 37;
      // 
      // repositoryItemMemoEdit2
      // 
      repositoryItemMemoEdit2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      repositoryItemMemoEdit2.Appearance.Options.UseFont = true;
      repositoryItemMemoEdit2.AppearanceReadOnly.Options.UseTextOptions = true;
      repositoryItemMemoEdit2.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      repositoryItemMemoEdit2.Name = Localization.StringTable.GetString266();
      // 
      // gridColumnEntrySubjectname
      // 
      gridColumnEntrySubjectname.Caption = Localization.StringTable.GetString212();
      gridColumnEntrySubjectname.FieldName = Localization.StringTable.GetString213();
      gridColumnEntrySubjectname.Name = Localization.StringTable.GetString267();
      gridColumnEntrySubjectname.Visible = true;
      gridColumnEntrySubjectname.VisibleIndex = 3;
      gridColumnEntrySubjectname.Width = 544;
      // 
      // gridColumnEntryExcused
      // 
      gridColumnEntryExcused.Caption = Localization.StringTable.GetString268();
      gridColumnEntryExcused.FieldName = Localization.StringTable.GetString137();
      gridColumnEntryExcused.Name = Localization.StringTable.GetString269();
      gridColumnEntryExcused.Visible = true;
      gridColumnEntryExcused.VisibleIndex = 1;
      gridColumnEntryExcused.Width = 62;
      // 
      // gridColumnEntryCategory
      // 
      gridColumnEntryCategory.Caption = Localization.StringTable.GetString270();
      gridColumnEntryCategory.FieldName = Localization.StringTable.GetString194();
      gridColumnEntryCategory.Name = Localization.StringTable.GetString271();
      gridColumnEntryCategory.Visible = true;
      gridColumnEntryCategory.VisibleIndex = 4;
      // 
      // repositoryItemPictureEdit3
      // 
      repositoryItemPictureEdit3.Name = Localization.StringTable.GetString272();
      repositoryItemPictureEdit3.NullText = Localization.StringTable.GetString22();
      repositoryItemPictureEdit3.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // tileView3
      // 
      tileView3.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
      tileView3.Appearance.ViewCaption.Options.UseForeColor = true;
      tileView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { tileViewColumn9, tileViewColumn10, tileViewColumn11, tileViewColumn12, tileViewColumn13, tileViewColumn14, tileViewColumn15, tileViewColumn16 });
      tileView3.ColumnSet.GroupColumn = tileViewColumn9;
      tileView3.DetailHeight = 175;
      tileView3.GridControl = gridControlEntries;
      tileView3.Name = Localization.StringTable.GetString273();
      tileView3.OptionsBehavior.AllowSmoothScrolling = true;
      tileView3.OptionsTiles.AllowPressAnimation = false;
      tileView3.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Border;
      tileView3.OptionsTiles.ItemSize = new System.Drawing.Size(248, 124);
      tileView3.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
      tileView3.OptionsTiles.RowCount = 0;
      tileView3.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
      tileView3.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
      tileView3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tileViewColumn9, DevExpress.Data.ColumnSortOrder.Ascending) });
      tableColumnDefinition4.Length.Value = 0D;
      tableColumnDefinition5.Length.Value = 2D;
      tableColumnDefinition6.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableColumnDefinition6.Length.Value = 74D;
      tableColumnDefinition7.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableColumnDefinition7.Length.Value = 20D;
      tableColumnDefinition8.Length.Value = 73D;
      tileView3.TileColumns.Add(tableColumnDefinition4);
      tileView3.TileColumns.Add(tableColumnDefinition5);
      tileView3.TileColumns.Add(tableColumnDefinition6);
      tileView3.TileColumns.Add(tableColumnDefinition7);
      tileView3.TileColumns.Add(tableColumnDefinition8);
      tableRowDefinition8.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition8.Length.Value = 28D;
      tableRowDefinition9.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition9.Length.Value = 8D;
      tableRowDefinition10.Length.Value = 30D;
      tableRowDefinition11.Length.Value = 51D;
      tileView3.TileRows.Add(tableRowDefinition8);
      tileView3.TileRows.Add(tableRowDefinition9);
      tileView3.TileRows.Add(tableRowDefinition10);
      tileView3.TileRows.Add(tableRowDefinition11);
      tableSpan1.ColumnIndex = 2;
      tableSpan1.ColumnSpan = 4;
      tableSpan1.RowIndex = 3;
      tableSpan2.ColumnIndex = 2;
      tableSpan2.ColumnSpan = 4;
      tableSpan2.RowIndex = 2;
      tileView3.TileSpans.Add(tableSpan1);
      tileView3.TileSpans.Add(tableSpan2);
      // 
      // tileViewItemElement9
      // 
      tileViewItemElement9.Appearance.Normal.FontSizeDelta = -1;
      tileViewItemElement9.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement9.Column = tileViewColumn10;
      tileViewItemElement9.ColumnIndex = 2;
      tileViewItemElement9.Text = Localization.StringTable.GetString239();
      tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
      // 
      // tileViewItemElement10
      // 
      tileViewItemElement10.Appearance.Normal.FontSizeDelta = 1;
      tileViewItemElement10.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement10.Appearance.Normal.Options.UseTextOptions = true;
      tileViewItemElement10.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      tileViewItemElement10.Column = tileViewColumn12;
      tileViewItemElement10.ColumnIndex = 4;
      tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement10.Text = Localization.StringTable.GetString240();
      tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
      // 
      // tileViewItemElement11
      // 
      tileViewItemElement11.Appearance.Normal.FontSizeDelta = 1;
      tileViewItemElement11.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement11.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement11.Column = tileViewColumn11;
      tileViewItemElement11.ColumnIndex = 2;
      tileViewItemElement11.Text = Localization.StringTable.GetString241();
      tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
      // 
      // tileViewItemElement12
      // 
      tileViewItemElement12.Column = tileViewColumn13;
      tileViewItemElement12.ColumnIndex = 3;
      tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement12.RowIndex = 3;
      tileViewItemElement12.Text = Localization.StringTable.GetString242();
      tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      // 
      // tileViewItemElement13
      // 
      tileViewItemElement13.Column = tileViewColumn15;
      tileViewItemElement13.ColumnIndex = 2;
      tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement13.RowIndex = 2;
      tileViewItemElement13.Text = Localization.StringTable.GetString243();
      // 
      // tileViewItemElement14
      // 
      tileViewItemElement14.Column = tileViewColumn16;
      tileViewItemElement14.ColumnIndex = 3;
      tileViewItemElement14.Height = 16;
      tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 8);
      tileViewItemElement14.MaxWidth = 16;
      tileViewItemElement14.Text = Localization.StringTable.GetString245();
      tileViewItemElement14.TextVisible = false;
      tileViewItemElement14.Width = 16;
      // 
      // tileViewItemElement15
      // 
      tileViewItemElement15.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      tileViewItemElement15.Appearance.Normal.Options.UseBackColor = true;
      tileViewItemElement15.ColumnIndex = 2;
      tileViewItemElement15.Height = 3;
      tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement15.RowIndex = 1;
      tileViewItemElement15.StretchHorizontal = true;
      tileViewItemElement15.Text = Localization.StringTable.GetString22();
      tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      // 
      // tileViewItemElement16
      // 
      tileViewItemElement16.Appearance.Normal.FontSizeDelta = 2;
      tileViewItemElement16.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement16.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement16.Column = tileViewColumn14;
      tileViewItemElement16.ColumnIndex = 2;
      tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement16.RowIndex = 2;
      tileViewItemElement16.Text = Localization.StringTable.GetString246();
      tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileView3.TileTemplate.Add(tileViewItemElement9);
      tileView3.TileTemplate.Add(tileViewItemElement10);
      tileView3.TileTemplate.Add(tileViewItemElement11);
      tileView3.TileTemplate.Add(tileViewItemElement12);
      tileView3.TileTemplate.Add(tileViewItemElement13);
      tileView3.TileTemplate.Add(tileViewItemElement14);
      tileView3.TileTemplate.Add(tileViewItemElement15);
      tileView3.TileTemplate.Add(tileViewItemElement16);
      // 
      // tileViewColumn9
      // 
      tileViewColumn9.Caption = Localization.StringTable.GetString274();
      tileViewColumn9.FieldName = Localization.StringTable.GetString275();
      tileViewColumn9.Name = Localization.StringTable.GetString276();
      tileViewColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      tileViewColumn9.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
      tileViewColumn9.Visible = true;
      tileViewColumn9.VisibleIndex = 4;
      // 
      // gridControlChecklists
      // 
      // 
      // gridControlChecklists.EmbeddedNavigator
      // 
      ((System.Windows.Forms.Control)gridControlChecklists.EmbeddedNavigator).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)gridControlChecklists).Location = new System.Drawing.Point(24, 109);
      gridControlChecklists.MainView = gridViewChecklists;
      ((System.Windows.Forms.Control)gridControlChecklists).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)gridControlChecklists).Name = Localization.StringTable.GetString277();
      gridControlChecklists.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1, repositoryItemPictureEdit1, repositoryItemPictureEdit2, repositoryItemTextEdit1 });
      ((System.Windows.Forms.Control)gridControlChecklists).Size = new System.Drawing.Size(673, 632);
      ((System.Windows.Forms.Control)gridControlChecklists).TabIndex = 11;
      gridControlChecklists.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewChecklists, tileView2 });
      // 
      // gridViewChecklists
      // 
      gridViewChecklists.Appearance.GroupRow.FontSizeDelta = 3;
      gridViewChecklists.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
      gridViewChecklists.Appearance.GroupRow.Options.UseFont = true;
      gridViewChecklists.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
      gridViewChecklists.Appearance.ViewCaption.Options.UseForeColor = true;
      gridViewChecklists.ColumnPanelRowHeight = 0;
      gridViewChecklists.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
      gridViewChecklists.DetailHeight = 175;
      gridViewChecklists.FixedLineWidth = 1;
      gridViewChecklists.FooterPanelHeight = 0;
      gridViewChecklists.GridControl = gridControlChecklists;
      gridViewChecklists.GroupFormat = Localization.StringTable.GetString278();
      gridViewChecklists.GroupRowHeight = 0;
      gridViewChecklists.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, Localization.StringTable.GetString34(), gridColumn4, Localization.StringTable.GetString34()) });
      gridViewChecklists.LevelIndent = 0;
      gridViewChecklists.Name = Localization.StringTable.GetString279();
      gridViewChecklists.OptionsBehavior.AutoExpandAllGroups = true;
      gridViewChecklists.OptionsBehavior.Editable = false;
      gridViewChecklists.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
      gridViewChecklists.OptionsBehavior.FocusLeaveOnTab = true;
      gridViewChecklists.OptionsPrint.PrintPreview = true;
      gridViewChecklists.OptionsSelection.MultiSelect = true;
      gridViewChecklists.OptionsView.ShowGroupPanel = false;
      gridViewChecklists.PreviewIndent = 32;
      gridViewChecklists.RowHeight = 0;
      gridViewChecklists.ViewCaptionHeight = 0;
      gridViewChecklists.DoubleClick += new System.EventHandler(gridViewChecklists_DoubleClick);
      // 
      // gridColumn1
      // 
      gridColumn1.Caption = Localization.StringTable.GetString209();
      gridColumn1.FieldName = Localization.StringTable.GetString280();
      gridColumn1.MinWidth = 10;
      gridColumn1.Name = Localization.StringTable.GetString281();
      gridColumn1.OptionsColumn.FixedWidth = true;
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 0;
      gridColumn1.Width = 70;
      // 
      // gridColumn2
      // 
      gridColumn2.Caption = Localization.StringTable.GetString215();
      gridColumn2.FieldName = Localization.StringTable.GetString282();
      gridColumn2.MinWidth = 10;
      gridColumn2.Name = Localization.StringTable.GetString283();
      gridColumn2.OptionsColumn.FixedWidth = true;
      gridColumn2.Visible = true;
      gridColumn2.VisibleIndex = 2;
      gridColumn2.Width = 70;
      // 
      // gridColumn3
      // 
      gridColumn3.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      gridColumn3.AppearanceCell.Options.UseFont = true;
      gridColumn3.AppearanceCell.Options.UseTextOptions = true;
      gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      gridColumn3.Caption = Localization.StringTable.GetString156();
      gridColumn3.ColumnEdit = repositoryItemTextEdit1;
      gridColumn3.FieldName = Localization.StringTable.GetString284();
      gridColumn3.MinWidth = 10;
      gridColumn3.Name = Localization.StringTable.GetString285();
      gridColumn3.Visible = true;
      gridColumn3.VisibleIndex = 3;
      gridColumn3.Width = 88;
      // 
      // repositoryItemTextEdit1
      // 
      repositoryItemTextEdit1.AutoHeight = false;
      repositoryItemTextEdit1.MaxLength = 80;
      repositoryItemTextEdit1.Name = Localization.StringTable.GetString286();
      // 
      // gridColumn4
      // 
      gridColumn4.Caption = Localization.StringTable.GetString225();
      gridColumn4.ColumnEdit = repositoryItemPictureEdit1;
      gridColumn4.FieldName = Localization.StringTable.GetString226();
      gridColumn4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      gridColumn4.MaxWidth = 16;
      gridColumn4.MinWidth = 16;
      gridColumn4.Name = Localization.StringTable.GetString287();
      gridColumn4.OptionsColumn.AllowEdit = false;
      gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      gridColumn4.OptionsColumn.AllowSize = false;
      gridColumn4.OptionsColumn.FixedWidth = true;
      gridColumn4.OptionsColumn.ShowCaption = false;
      gridColumn4.Visible = true;
      gridColumn4.VisibleIndex = 1;
      gridColumn4.Width = 10;
      // 
      // repositoryItemPictureEdit1
      // 
      repositoryItemPictureEdit1.Name = Localization.StringTable.GetString288();
      repositoryItemPictureEdit1.NullText = Localization.StringTable.GetString22();
      repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // gridColumn5
      // 
      gridColumn5.Caption = Localization.StringTable.GetString264();
      gridColumn5.FieldName = Localization.StringTable.GetString289();
      gridColumn5.Name = Localization.StringTable.GetString290();
      gridColumn5.Visible = true;
      gridColumn5.VisibleIndex = 4;
      // 
      // repositoryItemMemoEdit1
      // 
      repositoryItemMemoEdit1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
      repositoryItemMemoEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
      repositoryItemMemoEdit1.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      repositoryItemMemoEdit1.Name = Localization.StringTable.GetString291();
      // 
      // tileView2
      // 
      tileView2.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
      tileView2.Appearance.ViewCaption.Options.UseForeColor = true;
      tileView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { tileViewColumn1, tileViewColumn2, tileViewColumn3, tileViewColumn4, tileViewColumn5, tileViewColumn6, tileViewColumn7, tileViewColumn8 });
      tileView2.ColumnSet.GroupColumn = tileViewColumn1;
      tileView2.DetailHeight = 175;
      tileView2.GridControl = gridControlChecklists;
      tileView2.Name = Localization.StringTable.GetString292();
      tileView2.OptionsBehavior.AllowSmoothScrolling = true;
      tileView2.OptionsTiles.AllowPressAnimation = false;
      tileView2.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Border;
      tileView2.OptionsTiles.ItemSize = new System.Drawing.Size(248, 124);
      tileView2.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
      tileView2.OptionsTiles.RowCount = 0;
      tileView2.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
      tileView2.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
      tileView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tileViewColumn1, DevExpress.Data.ColumnSortOrder.Ascending) });
      tableColumnDefinition9.Length.Value = 0D;
      tableColumnDefinition10.Length.Value = 2D;
      tableColumnDefinition11.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableColumnDefinition11.Length.Value = 74D;
      tableColumnDefinition12.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableColumnDefinition12.Length.Value = 20D;
      tableColumnDefinition13.Length.Value = 73D;
      tileView2.TileColumns.Add(tableColumnDefinition9);
      tileView2.TileColumns.Add(tableColumnDefinition10);
      tileView2.TileColumns.Add(tableColumnDefinition11);
      tileView2.TileColumns.Add(tableColumnDefinition12);
      tileView2.TileColumns.Add(tableColumnDefinition13);
      tableRowDefinition12.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition12.Length.Value = 28D;
      tableRowDefinition13.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition13.Length.Value = 8D;
      tableRowDefinition14.Length.Value = 30D;
      tableRowDefinition15.Length.Value = 51D;
      tileView2.TileRows.Add(tableRowDefinition12);
      tileView2.TileRows.Add(tableRowDefinition13);
      tileView2.TileRows.Add(tableRowDefinition14);
      tileView2.TileRows.Add(tableRowDefinition15);
      tableSpan3.ColumnIndex = 2;
      tableSpan3.ColumnSpan = 4;
      tableSpan3.RowIndex = 3;
      tableSpan4.ColumnIndex = 2;
      tableSpan4.ColumnSpan = 4;
      tableSpan4.RowIndex = 2;
      tileView2.TileSpans.Add(tableSpan3);
      tileView2.TileSpans.Add(tableSpan4);
      // 
      // tileViewItemElement17
      // 
      tileViewItemElement17.Appearance.Normal.FontSizeDelta = -1;
      tileViewItemElement17.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement17.Column = tileViewColumn2;
      tileViewItemElement17.ColumnIndex = 2;
      tileViewItemElement17.Text = Localization.StringTable.GetString239();
      tileViewItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
      // 
      // tileViewItemElement18
      // 
      tileViewItemElement18.Appearance.Normal.FontSizeDelta = 1;
      tileViewItemElement18.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement18.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement18.Appearance.Normal.Options.UseTextOptions = true;
      tileViewItemElement18.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      tileViewItemElement18.Column = tileViewColumn4;
      tileViewItemElement18.ColumnIndex = 4;
      tileViewItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement18.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement18.Text = Localization.StringTable.GetString240();
      tileViewItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
      // 
      // tileViewItemElement19
      // 
      tileViewItemElement19.Appearance.Normal.FontSizeDelta = 1;
      tileViewItemElement19.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement19.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement19.Column = tileViewColumn3;
      tileViewItemElement19.ColumnIndex = 2;
      tileViewItemElement19.Text = Localization.StringTable.GetString241();
      tileViewItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
      // 
      // tileViewItemElement20
      // 
      tileViewItemElement20.Column = tileViewColumn5;
      tileViewItemElement20.ColumnIndex = 3;
      tileViewItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement20.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement20.RowIndex = 3;
      tileViewItemElement20.Text = Localization.StringTable.GetString242();
      tileViewItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      // 
      // tileViewItemElement21
      // 
      tileViewItemElement21.Column = tileViewColumn7;
      tileViewItemElement21.ColumnIndex = 2;
      tileViewItemElement21.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement21.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement21.RowIndex = 2;
      tileViewItemElement21.Text = Localization.StringTable.GetString243();
      // 
      // tileViewItemElement22
      // 
      tileViewItemElement22.Column = tileViewColumn8;
      tileViewItemElement22.ColumnIndex = 3;
      tileViewItemElement22.Height = 16;
      tileViewItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement22.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement22.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 8);
      tileViewItemElement22.MaxWidth = 16;
      tileViewItemElement22.Text = Localization.StringTable.GetString245();
      tileViewItemElement22.TextVisible = false;
      tileViewItemElement22.Width = 16;
      // 
      // tileViewItemElement23
      // 
      tileViewItemElement23.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      tileViewItemElement23.Appearance.Normal.Options.UseBackColor = true;
      tileViewItemElement23.ColumnIndex = 2;
      tileViewItemElement23.Height = 3;
      tileViewItemElement23.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement23.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement23.RowIndex = 1;
      tileViewItemElement23.StretchHorizontal = true;
      tileViewItemElement23.Text = Localization.StringTable.GetString22();
      tileViewItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      // 
      // tileViewItemElement24
      // 
      tileViewItemElement24.Appearance.Normal.FontSizeDelta = 2;
      tileViewItemElement24.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement24.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement24.Column = tileViewColumn6;
      tileViewItemElement24.ColumnIndex = 2;
      tileViewItemElement24.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement24.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement24.RowIndex = 2;
      tileViewItemElement24.Text = Localization.StringTable.GetString246();
      tileViewItemElement24.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileView2.TileTemplate.Add(tileViewItemElement17);
      tileView2.TileTemplate.Add(tileViewItemElement18);
      tileView2.TileTemplate.Add(tileViewItemElement19);
      tileView2.TileTemplate.Add(tileViewItemElement20);
      tileView2.TileTemplate.Add(tileViewItemElement21);
      tileView2.TileTemplate.Add(tileViewItemElement22);
      tileView2.TileTemplate.Add(tileViewItemElement23);
      tileView2.TileTemplate.Add(tileViewItemElement24);
      // 
      // tileViewColumn1
      // 
      tileViewColumn1.Caption = Localization.StringTable.GetString274();
      tileViewColumn1.FieldName = Localization.StringTable.GetString275();
      tileViewColumn1.Name = Localization.StringTable.GetString151();
      tileViewColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      tileViewColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
      tileViewColumn1.Visible = true;
      tileViewColumn1.VisibleIndex = 4;
      // 
      // gridControlReminder
      // 
      // 
      // gridControlReminder.EmbeddedNavigator
      // 
      ((System.Windows.Forms.Control)gridControlReminder.EmbeddedNavigator).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)gridControlReminder).Location = new System.Drawing.Point(24, 141);
      gridControlReminder.MainView = gridViewReminder;
      ((System.Windows.Forms.Control)gridControlReminder).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)gridControlReminder).Name = Localization.StringTable.GetString293();
      gridControlReminder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoItemDescriptionMemoEdit, repositoryItemStatePictureEdit1, repositoryItemPupilPictureEdit, repositoryItemTitleTextEdit });
      ((System.Windows.Forms.Control)gridControlReminder).Size = new System.Drawing.Size(673, 600);
      ((System.Windows.Forms.Control)gridControlReminder).TabIndex = 9;
      gridControlReminder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewReminder, tileView1 });
      // 
      // gridViewReminder
      // 
      gridViewReminder.Appearance.GroupRow.FontSizeDelta = 3;
      gridViewReminder.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
      gridViewReminder.Appearance.GroupRow.Options.UseFont = true;
      gridViewReminder.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
      gridViewReminder.Appearance.ViewCaption.Options.UseForeColor = true;
      gridViewReminder.ColumnPanelRowHeight = 0;
      gridViewReminder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { dateGridColumn, targetDateGridColumn, titleGridColumn, subjectGridColumn, reminderStateIconGridColumn, remarkGridColumn });
      gridViewReminder.DetailHeight = 175;
      gridViewReminder.FixedLineWidth = 1;
      gridViewReminder.FooterPanelHeight = 0;
      gridViewReminder.GridControl = gridControlReminder;
      gridViewReminder.GroupFormat = Localization.StringTable.GetString278();
      gridViewReminder.GroupRowHeight = 0;
      gridViewReminder.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, Localization.StringTable.GetString34(), reminderStateIconGridColumn, Localization.StringTable.GetString34()) });
      gridViewReminder.LevelIndent = 0;
      gridViewReminder.Name = Localization.StringTable.GetString294();
      gridViewReminder.OptionsBehavior.AutoExpandAllGroups = true;
      gridViewReminder.OptionsBehavior.Editable = false;
      gridViewReminder.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
      gridViewReminder.OptionsBehavior.FocusLeaveOnTab = true;
      gridViewReminder.OptionsPrint.PrintPreview = true;
      gridViewReminder.OptionsSelection.MultiSelect = true;
      gridViewReminder.OptionsView.AutoCalcPreviewLineCount = true;
      gridViewReminder.OptionsView.ShowGroupPanel = false;
      gridViewReminder.OptionsView.ShowPreview = true;
      gridViewReminder.PreviewFieldName = Localization.StringTable.GetString260();
      gridViewReminder.PreviewIndent = 32;
      gridViewReminder.RowHeight = 0;
      gridViewReminder.ViewCaptionHeight = 0;
      gridViewReminder.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridViewReminder_SelectionChanged);
      gridViewReminder.MouseDown += new System.Windows.Forms.MouseEventHandler(gridViewReminder_MouseDown);
      gridViewReminder.DoubleClick += new System.EventHandler(gridViewReminder_DoubleClick);
      // 
      // dateGridColumn
      // 
      dateGridColumn.Caption = Localization.StringTable.GetString209();
      dateGridColumn.FieldName = Localization.StringTable.GetString210();
      dateGridColumn.MinWidth = 10;
      dateGridColumn.Name = Localization.StringTable.GetString295();
      dateGridColumn.OptionsColumn.FixedWidth = true;
      dateGridColumn.Visible = true;
      dateGridColumn.VisibleIndex = 0;
      dateGridColumn.Width = 70;
      // 
      // targetDateGridColumn
      // 
      targetDateGridColumn.Caption = Localization.StringTable.GetString215();
      targetDateGridColumn.FieldName = Localization.StringTable.GetString216();
      targetDateGridColumn.MinWidth = 10;
      targetDateGridColumn.Name = Localization.StringTable.GetString296();
      targetDateGridColumn.OptionsColumn.FixedWidth = true;
      targetDateGridColumn.Visible = true;
      targetDateGridColumn.VisibleIndex = 2;
      targetDateGridColumn.Width = 70;
      // 
      // titleGridColumn
      // 
      titleGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      titleGridColumn.AppearanceCell.Options.UseFont = true;
      titleGridColumn.AppearanceCell.Options.UseTextOptions = true;
      titleGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      titleGridColumn.Caption = Localization.StringTable.GetString218();
      titleGridColumn.ColumnEdit = repositoryItemTitleTextEdit;
      titleGridColumn.FieldName = Localization.StringTable.GetString219();
      titleGridColumn.MinWidth = 10;
      titleGridColumn.Name = Localization.StringTable.GetString297();
      titleGridColumn.Visible = true;
      titleGridColumn.VisibleIndex = 4;
      titleGridColumn.Width = 88;
      // 
      // repositoryItemTitleTextEdit
      // 
      repositoryItemTitleTextEdit.AutoHeight = false;
      repositoryItemTitleTextEdit.MaxLength = 80;
      repositoryItemTitleTextEdit.Name = Localization.StringTable.GetString298();
      // 
      // subjectGridColumn
      // 
      subjectGridColumn.Caption = Localization.StringTable.GetString212();
      subjectGridColumn.FieldName = Localization.StringTable.GetString213();
      subjectGridColumn.Name = Localization.StringTable.GetString299();
      subjectGridColumn.Visible = true;
      subjectGridColumn.VisibleIndex = 3;
      // 
      // reminderStateIconGridColumn
      // 
      reminderStateIconGridColumn.Caption = Localization.StringTable.GetString225();
      reminderStateIconGridColumn.ColumnEdit = repositoryItemStatePictureEdit1;
      reminderStateIconGridColumn.FieldName = Localization.StringTable.GetString226();
      reminderStateIconGridColumn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      reminderStateIconGridColumn.MaxWidth = 16;
      reminderStateIconGridColumn.MinWidth = 16;
      reminderStateIconGridColumn.Name = Localization.StringTable.GetString300();
      reminderStateIconGridColumn.OptionsColumn.AllowEdit = false;
      reminderStateIconGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      reminderStateIconGridColumn.OptionsColumn.AllowSize = false;
      reminderStateIconGridColumn.OptionsColumn.FixedWidth = true;
      reminderStateIconGridColumn.OptionsColumn.ShowCaption = false;
      reminderStateIconGridColumn.Visible = true;
      reminderStateIconGridColumn.VisibleIndex = 1;
      reminderStateIconGridColumn.Width = 10;
      // 
      // repositoryItemStatePictureEdit1
      // 
      repositoryItemStatePictureEdit1.Name = Localization.StringTable.GetString301();
      repositoryItemStatePictureEdit1.NullText = Localization.StringTable.GetString22();
      repositoryItemStatePictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
      // 
      // remarkGridColumn
      // 
      remarkGridColumn.Caption = Localization.StringTable.GetString264();
      remarkGridColumn.ColumnEdit = repoItemDescriptionMemoEdit;
      remarkGridColumn.FieldName = Localization.StringTable.GetString260();
      remarkGridColumn.MinWidth = 10;
      remarkGridColumn.Name = Localization.StringTable.GetString302();
      remarkGridColumn.Width = 37;
      // 
      // repoItemDescriptionMemoEdit
      // 
      repoItemDescriptionMemoEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      repoItemDescriptionMemoEdit.Appearance.Options.UseFont = true;
      repoItemDescriptionMemoEdit.AppearanceReadOnly.Options.UseTextOptions = true;
      repoItemDescriptionMemoEdit.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      repoItemDescriptionMemoEdit.Name = Localization.StringTable.GetString303();
      // 
      // tileView1
      // 
      tileView1.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
      tileView1.Appearance.ViewCaption.Options.UseForeColor = true;
      tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { typeColumn, dateColumn, targetDateColumn, subjectColumn, titelColumn, pupilNameColumn, pupilPictureColoumn, reminderStateIconColumn });
      tileView1.ColumnSet.GroupColumn = typeColumn;
      tileView1.DetailHeight = 175;
      tileView1.GridControl = gridControlReminder;
      tileView1.Name = Localization.StringTable.GetString304();
      tileView1.OptionsBehavior.AllowSmoothScrolling = true;
      tileView1.OptionsTiles.AllowPressAnimation = false;
      tileView1.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Border;
      tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(248, 124);
      tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
      tileView1.OptionsTiles.RowCount = 0;
      tileView1.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
      tileView1.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
      tileView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(typeColumn, DevExpress.Data.ColumnSortOrder.Ascending) });
      tableColumnDefinition14.Length.Value = 0D;
      tableColumnDefinition15.Length.Value = 2D;
      tableColumnDefinition16.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableColumnDefinition16.Length.Value = 74D;
      tableColumnDefinition17.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableColumnDefinition17.Length.Value = 20D;
      tableColumnDefinition18.Length.Value = 73D;
      tileView1.TileColumns.Add(tableColumnDefinition14);
      tileView1.TileColumns.Add(tableColumnDefinition15);
      tileView1.TileColumns.Add(tableColumnDefinition16);
      tileView1.TileColumns.Add(tableColumnDefinition17);
      tileView1.TileColumns.Add(tableColumnDefinition18);
      tableRowDefinition16.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition16.Length.Value = 28D;
      tableRowDefinition17.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
      tableRowDefinition17.Length.Value = 8D;
      tableRowDefinition18.Length.Value = 30D;
      tableRowDefinition19.Length.Value = 51D;
      tileView1.TileRows.Add(tableRowDefinition16);
      tileView1.TileRows.Add(tableRowDefinition17);
      tileView1.TileRows.Add(tableRowDefinition18);
      tileView1.TileRows.Add(tableRowDefinition19);
      tableSpan5.ColumnIndex = 2;
      tableSpan5.ColumnSpan = 4;
      tableSpan5.RowIndex = 3;
      tableSpan6.ColumnIndex = 2;
      tableSpan6.ColumnSpan = 4;
      tableSpan6.RowIndex = 2;
      tileView1.TileSpans.Add(tableSpan5);
      tileView1.TileSpans.Add(tableSpan6);
      // 
      // tileViewItemElement25
      // 
      tileViewItemElement25.Appearance.Normal.FontSizeDelta = -1;
      tileViewItemElement25.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement25.Column = dateColumn;
      tileViewItemElement25.ColumnIndex = 2;
      tileViewItemElement25.Text = Localization.StringTable.GetString239();
      tileViewItemElement25.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
      // 
      // tileViewItemElement26
      // 
      tileViewItemElement26.Appearance.Normal.FontSizeDelta = 1;
      tileViewItemElement26.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement26.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement26.Appearance.Normal.Options.UseTextOptions = true;
      tileViewItemElement26.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      tileViewItemElement26.Column = subjectColumn;
      tileViewItemElement26.ColumnIndex = 4;
      tileViewItemElement26.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement26.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement26.Text = Localization.StringTable.GetString240();
      tileViewItemElement26.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
      // 
      // tileViewItemElement27
      // 
      tileViewItemElement27.Appearance.Normal.FontSizeDelta = 1;
      tileViewItemElement27.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement27.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement27.Column = targetDateColumn;
      tileViewItemElement27.ColumnIndex = 2;
      tileViewItemElement27.Text = Localization.StringTable.GetString241();
      tileViewItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
      // 
      // tileViewItemElement28
      // 
      tileViewItemElement28.Column = titelColumn;
      tileViewItemElement28.ColumnIndex = 3;
      tileViewItemElement28.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement28.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement28.RowIndex = 3;
      tileViewItemElement28.Text = Localization.StringTable.GetString242();
      tileViewItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      // 
      // tileViewItemElement29
      // 
      tileViewItemElement29.Column = pupilPictureColoumn;
      tileViewItemElement29.ColumnIndex = 2;
      tileViewItemElement29.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement29.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement29.RowIndex = 2;
      tileViewItemElement29.Text = Localization.StringTable.GetString243();
      // 
      // tileViewItemElement30
      // 
      tileViewItemElement30.Column = reminderStateIconColumn;
      tileViewItemElement30.ColumnIndex = 3;
      tileViewItemElement30.Height = 16;
      tileViewItemElement30.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement30.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement30.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 8);
      tileViewItemElement30.MaxWidth = 16;
      tileViewItemElement30.Text = Localization.StringTable.GetString245();
      tileViewItemElement30.TextVisible = false;
      tileViewItemElement30.Width = 16;
      // 
      // tileViewItemElement31
      // 
      tileViewItemElement31.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      tileViewItemElement31.Appearance.Normal.Options.UseBackColor = true;
      tileViewItemElement31.ColumnIndex = 2;
      tileViewItemElement31.Height = 3;
      tileViewItemElement31.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement31.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement31.RowIndex = 1;
      tileViewItemElement31.StretchHorizontal = true;
      tileViewItemElement31.Text = Localization.StringTable.GetString22();
      tileViewItemElement31.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      // 
      // tileViewItemElement32
      // 
      tileViewItemElement32.Appearance.Normal.FontSizeDelta = 2;
      tileViewItemElement32.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement32.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement32.Column = pupilNameColumn;
      tileViewItemElement32.ColumnIndex = 2;
      tileViewItemElement32.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement32.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement32.RowIndex = 2;
      tileViewItemElement32.Text = Localization.StringTable.GetString246();
      tileViewItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileView1.TileTemplate.Add(tileViewItemElement25);
      tileView1.TileTemplate.Add(tileViewItemElement26);
      tileView1.TileTemplate.Add(tileViewItemElement27);
      tileView1.TileTemplate.Add(tileViewItemElement28);
      tileView1.TileTemplate.Add(tileViewItemElement29);
      tileView1.TileTemplate.Add(tileViewItemElement30);
      tileView1.TileTemplate.Add(tileViewItemElement31);
      tileView1.TileTemplate.Add(tileViewItemElement32);
      // 
      // typeColumn
      // 
      typeColumn.Caption = Localization.StringTable.GetString274();
      typeColumn.FieldName = Localization.StringTable.GetString275();
      typeColumn.Name = Localization.StringTable.GetString305();
      typeColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      typeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
      typeColumn.Visible = true;
      typeColumn.VisibleIndex = 4;
      // 
      // standaloneBarDockControlEntries
      // 
      ((System.Windows.Forms.Control)standaloneBarDockControlEntries).CausesValidation = false;
      standaloneBarDockControlEntries.Location = new System.Drawing.Point(24, 109);
      standaloneBarDockControlEntries.Manager = barManager1;
      standaloneBarDockControlEntries.Name = Localization.StringTable.GetString306();
      standaloneBarDockControlEntries.Size = new System.Drawing.Size(673, 28);
      ((System.Windows.Forms.Control)standaloneBarDockControlEntries).Text = Localization.StringTable.GetString307();
      // 
      // barManager1
      // 
      barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barToolsReminder, barToolsEntries });
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.DockControls.Add(standaloneBarDockControlReminder);
      barManager1.DockControls.Add(standaloneBarDockControlEntries);
      barManager1.Form = this;
      barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemReminderAdd, barButtonItemReminderPrint, barButtonItemReminderDelete, barButtonItemReminderEdit, barButtonItemEntryAdd, barButtonItemEntryDelete, barButtonItemEntryEdit, barButtonItemMarkEdit, barButtonItemMarkDelete, barButtonItemMarkAdd });
      barManager1.MaxItemId = 32;
      barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.WhenChildActivated;
      // 
      // barToolsReminder
      // 
      barToolsReminder.BarItemHorzIndent = 5;
      barToolsReminder.BarName = Localization.StringTable.GetString308();
      barToolsReminder.DockCol = 0;
      barToolsReminder.DockRow = 0;
      barToolsReminder.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
      barToolsReminder.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReminderPrint), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReminderAdd), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReminderEdit), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReminderDelete) });
      barToolsReminder.OptionsBar.AllowQuickCustomization = false;
      barToolsReminder.OptionsBar.DisableClose = true;
      barToolsReminder.OptionsBar.DisableCustomization = true;
      barToolsReminder.OptionsBar.DrawBorder = false;
      barToolsReminder.OptionsBar.DrawDragBorder = false;
      barToolsReminder.OptionsBar.UseWholeRow = true;
      barToolsReminder.StandaloneBarDockControl = standaloneBarDockControlReminder;
      barToolsReminder.Text = Localization.StringTable.GetString309();
      // 
      // barButtonItemReminderPrint
      // 
      barButtonItemReminderPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      barButtonItemReminderPrint.Caption = Localization.StringTable.GetString310();
      barButtonItemReminderPrint.Id = 17;
      barButtonItemReminderPrint.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemReminderPrint.ImageOptions.SvgImage = global::Flags.SvgImageResources.print;
      barButtonItemReminderPrint.Name = Localization.StringTable.GetString311();
      barButtonItemReminderPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemReminderPrint_ItemClick);
      // 
      // barButtonItemReminderAdd
      // 
      barButtonItemReminderAdd.Caption = Localization.StringTable.GetString312();
      barButtonItemReminderAdd.Hint = Localization.StringTable.GetString313();
      barButtonItemReminderAdd.Id = 13;
      barButtonItemReminderAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemReminderAdd.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_add;
      barButtonItemReminderAdd.Name = Localization.StringTable.GetString314();
      barButtonItemReminderAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemReminderAdd_ItemClick);
      // 
      // barButtonItemReminderEdit
      // 
      barButtonItemReminderEdit.Caption = Localization.StringTable.GetString315();
      barButtonItemReminderEdit.Id = 20;
      barButtonItemReminderEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemReminderEdit.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_edit;
      barButtonItemReminderEdit.Name = Localization.StringTable.GetString316();
      barButtonItemReminderEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemReminderEdit_ItemClick);
      // 
      // barButtonItemReminderDelete
      // 
      barButtonItemReminderDelete.Caption = Localization.StringTable.GetString317();
      barButtonItemReminderDelete.Id = 19;
      barButtonItemReminderDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemReminderDelete.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_delete;
      barButtonItemReminderDelete.Name = Localization.StringTable.GetString318();
      barButtonItemReminderDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemReminderDelete_ItemClick);
      // 
      // standaloneBarDockControlReminder
      // 
      ((System.Windows.Forms.Control)standaloneBarDockControlReminder).CausesValidation = false;
      standaloneBarDockControlReminder.Location = new System.Drawing.Point(24, 109);
      standaloneBarDockControlReminder.Manager = barManager1;
      standaloneBarDockControlReminder.Name = Localization.StringTable.GetString319();
      standaloneBarDockControlReminder.Size = new System.Drawing.Size(673, 28);
      ((System.Windows.Forms.Control)standaloneBarDockControlReminder).Text = Localization.StringTable.GetString307();
      // 
      // barToolsEntries
      // 
      barToolsEntries.BarName = Localization.StringTable.GetString320();
      barToolsEntries.DockCol = 0;
      barToolsEntries.DockRow = 0;
      barToolsEntries.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
      barToolsEntries.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEntryAdd), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEntryEdit), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEntryDelete) });
      barToolsEntries.OptionsBar.AllowQuickCustomization = false;
      barToolsEntries.OptionsBar.DisableClose = true;
      barToolsEntries.OptionsBar.DisableCustomization = true;
      barToolsEntries.OptionsBar.DrawBorder = false;
      barToolsEntries.OptionsBar.DrawDragBorder = false;
      barToolsEntries.OptionsBar.UseWholeRow = true;
      barToolsEntries.StandaloneBarDockControl = standaloneBarDockControlEntries;
      barToolsEntries.Text = Localization.StringTable.GetString320();
      // 
      // barButtonItemEntryAdd
      // 
      barButtonItemEntryAdd.Caption = Localization.StringTable.GetString312();
      barButtonItemEntryAdd.Hint = Localization.StringTable.GetString321();
      barButtonItemEntryAdd.Id = 26;
      barButtonItemEntryAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemEntryAdd.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_add;
      barButtonItemEntryAdd.Name = Localization.StringTable.GetString322();
      barButtonItemEntryAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEntryAdd_ItemClick);
      // 
      // barButtonItemEntryEdit
      // 
      barButtonItemEntryEdit.Caption = Localization.StringTable.GetString315();
      barButtonItemEntryEdit.Id = 28;
      barButtonItemEntryEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemEntryEdit.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_edit;
      barButtonItemEntryEdit.Name = Localization.StringTable.GetString323();
      barButtonItemEntryEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEntryEdit_ItemClick);
      // 
      // barButtonItemEntryDelete
      // 
      barButtonItemEntryDelete.Caption = Localization.StringTable.GetString317();
      barButtonItemEntryDelete.Id = 27;
      barButtonItemEntryDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemEntryDelete.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_delete;
      barButtonItemEntryDelete.Name = Localization.StringTable.GetString324();
      barButtonItemEntryDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEntryDelete_ItemClick);
      // 
      // barDockControlTop
      // 
      ((System.Windows.Forms.Control)barDockControlTop).CausesValidation = false;
      barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      barDockControlTop.Location = new System.Drawing.Point(0, 0);
      barDockControlTop.Manager = barManager1;
      barDockControlTop.Size = new System.Drawing.Size(721, 0);
      // 
      // barDockControlBottom
      // 
      ((System.Windows.Forms.Control)barDockControlBottom).CausesValidation = false;
      barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      barDockControlBottom.Location = new System.Drawing.Point(0, 765);
      barDockControlBottom.Manager = barManager1;
      barDockControlBottom.Size = new System.Drawing.Size(721, 0);
      // 
      // barDockControlLeft
      // 
      ((System.Windows.Forms.Control)barDockControlLeft).CausesValidation = false;
      barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      barDockControlLeft.Manager = barManager1;
      barDockControlLeft.Size = new System.Drawing.Size(0, 765);
      // 
      // barDockControlRight
      // 
      ((System.Windows.Forms.Control)barDockControlRight).CausesValidation = false;
      barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      barDockControlRight.Location = new System.Drawing.Point(721, 0);
      barDockControlRight.Manager = barManager1;
      barDockControlRight.Size = new System.Drawing.Size(0, 765);
      // 
      // barButtonItemMarkEdit
      // 
      barButtonItemMarkEdit.Caption = Localization.StringTable.GetString315();
      barButtonItemMarkEdit.Hint = Localization.StringTable.GetString325();
      barButtonItemMarkEdit.Id = 29;
      barButtonItemMarkEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemMarkEdit.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_edit;
      barButtonItemMarkEdit.Name = Localization.StringTable.GetString326();
      barButtonItemMarkEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMarkEdit_ItemClick);
      // 
      // barButtonItemMarkDelete
      // 
      barButtonItemMarkDelete.Caption = Localization.StringTable.GetString317();
      barButtonItemMarkDelete.Hint = Localization.StringTable.GetString192();
      barButtonItemMarkDelete.Id = 30;
      barButtonItemMarkDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemMarkDelete.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_delete;
      barButtonItemMarkDelete.Name = Localization.StringTable.GetString327();
      barButtonItemMarkDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMarkDelete_ItemClick);
      // 
      // barButtonItemMarkAdd
      // 
      barButtonItemMarkAdd.Caption = Localization.StringTable.GetString312();
      barButtonItemMarkAdd.Hint = Localization.StringTable.GetString328();
      barButtonItemMarkAdd.Id = 31;
      barButtonItemMarkAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      barButtonItemMarkAdd.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_add;
      barButtonItemMarkAdd.Name = Localization.StringTable.GetString329();
      barButtonItemMarkAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMarkAdd_ItemClick);
      // 
      // picPupil
      // 
      ((System.Windows.Forms.Control)picPupil).Location = new System.Drawing.Point(12, 12);
      ((System.Windows.Forms.Control)picPupil).Name = Localization.StringTable.GetString330();
      picPupil.Properties.Appearance.BackColor = System.Drawing.Color.White;
      picPupil.Properties.Appearance.Options.UseBackColor = true;
      picPupil.Properties.ReadOnly = true;
      picPupil.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
      picPupil.Properties.ShowMenu = false;
      picPupil.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
      ((System.Windows.Forms.Control)picPupil).Size = new System.Drawing.Size(31, 43);
      ((DevExpress.XtraEditors.BaseControl)picPupil).StyleController = layoutControl1;
      ((System.Windows.Forms.Control)picPupil).TabIndex = 4;
      // 
      // Root
      // 
      ((DevExpress.XtraLayout.LayoutItemContainer)Root).AppearanceGroup.BorderColor = System.Drawing.Color.Black;
      ((DevExpress.XtraLayout.LayoutItemContainer)Root).AppearanceGroup.Options.UseBorderColor = true;
      Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemPupilPic, lblName, tabbedControlGroup1 });
      ((DevExpress.XtraLayout.BaseLayoutItem)Root).Name = Localization.StringTable.GetString87();
      ((DevExpress.XtraLayout.BaseLayoutItem)Root).Size = new System.Drawing.Size(721, 765);
      ((DevExpress.XtraLayout.BaseLayoutItem)Root).TextVisible = false;
      // 
      // layoutControlItemPupilPic
      // 
      layoutControlItemPupilPic.Control = picPupil;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPupilPic).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPupilPic).MaxSize = new System.Drawing.Size(35, 47);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPupilPic).MinSize = new System.Drawing.Size(35, 47);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPupilPic).Name = Localization.StringTable.GetString331();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPupilPic).Size = new System.Drawing.Size(35, 47);
      layoutControlItemPupilPic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPupilPic).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemPupilPic).TextVisible = false;
      // 
      // lblName
      // 
      ((DevExpress.XtraLayout.LayoutControlItem)lblName).AllowHotTrack = false;
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).AppearanceItemCaption.FontSizeDelta = 4;
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).AppearanceItemCaption.Options.UseFont = true;
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).Location = new System.Drawing.Point(35, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).MaxSize = new System.Drawing.Size(0, 47);
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).MinSize = new System.Drawing.Size(165, 47);
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).Name = Localization.StringTable.GetString332();
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).Size = new System.Drawing.Size(666, 47);
      ((DevExpress.XtraLayout.LayoutControlItem)lblName).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).Text = Localization.StringTable.GetString188();
      ((DevExpress.XtraLayout.BaseLayoutItem)lblName).TextSize = new System.Drawing.Size(171, 19);
      // 
      // tabbedControlGroup1
      // 
      ((DevExpress.XtraLayout.BaseLayoutItem)tabbedControlGroup1).Location = new System.Drawing.Point(0, 47);
      ((DevExpress.XtraLayout.BaseLayoutItem)tabbedControlGroup1).Name = Localization.StringTable.GetString333();
      ((DevExpress.XtraLayout.TabbedGroup)tabbedControlGroup1).SelectedTabPage = layoutControlGroup1;
      ((DevExpress.XtraLayout.BaseLayoutItem)tabbedControlGroup1).Size = new System.Drawing.Size(701, 698);
      tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlGroup2, layoutControlGroup3, layoutControlGroup4 });
      // 
      // layoutControlGroup1
      // 
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup1).AppearanceTabPage.Header.FontSizeDelta = 2;
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup1).AppearanceTabPage.Header.Options.UseFont = true;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup1).CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup1).CaptionImageOptions.SvgImage = global::Flags.SvgImageResources.main_gradebook;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup1).CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup1).CustomizationFormText = Localization.StringTable.GetString334();
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup1).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemSubjectTab, layoutControlItem1 });
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup1).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup1).Name = Localization.StringTable.GetString335();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup1).Size = new System.Drawing.Size(677, 636);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup1).Text = Localization.StringTable.GetString334();
      // 
      // layoutControlItemSubjectTab
      // 
      layoutControlItemSubjectTab.Control = tabSubjects;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemSubjectTab).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemSubjectTab).MaxSize = new System.Drawing.Size(0, 42);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemSubjectTab).MinSize = new System.Drawing.Size(104, 42);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemSubjectTab).Name = Localization.StringTable.GetString336();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemSubjectTab).Size = new System.Drawing.Size(677, 42);
      layoutControlItemSubjectTab.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemSubjectTab).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItemSubjectTab).TextVisible = false;
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = gridControl;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem1).Location = new System.Drawing.Point(0, 42);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem1).Name = Localization.StringTable.GetString92();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem1).Size = new System.Drawing.Size(677, 594);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem1).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem1).TextVisible = false;
      // 
      // layoutControlGroup2
      // 
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup2).AppearanceTabPage.Header.FontSizeDelta = 2;
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup2).AppearanceTabPage.Header.Options.UseFont = true;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup2).CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup2).CaptionImageOptions.SvgImage = global::Flags.SvgImageResources.main_pupilentry;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup2).CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup2).CustomizationFormText = Localization.StringTable.GetString337();
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup2).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem6 });
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup2).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup2).Name = Localization.StringTable.GetString338();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup2).Size = new System.Drawing.Size(677, 636);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup2).Text = Localization.StringTable.GetString337();
      // 
      // layoutControlItem5
      // 
      layoutControlItem5.Control = gridControlEntries;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem5).Location = new System.Drawing.Point(0, 32);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem5).Name = Localization.StringTable.GetString339();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem5).Size = new System.Drawing.Size(677, 604);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem5).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem5).TextVisible = false;
      // 
      // layoutControlItem6
      // 
      layoutControlItem6.Control = standaloneBarDockControlEntries;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem6).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem6).Name = Localization.StringTable.GetString340();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem6).Size = new System.Drawing.Size(677, 32);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem6).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem6).TextVisible = false;
      // 
      // layoutControlGroup3
      // 
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup3).AppearanceTabPage.Header.FontSizeDelta = 2;
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup3).AppearanceTabPage.Header.Options.UseFont = true;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup3).CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup3).CaptionImageOptions.SvgImage = global::Flags.SvgImageResources.main_reminder;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup3).CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup3).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3 });
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup3).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup3).Name = Localization.StringTable.GetString341();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup3).Size = new System.Drawing.Size(677, 636);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup3).Text = Localization.StringTable.GetString342();
      // 
      // layoutControlItem2
      // 
      layoutControlItem2.Control = gridControlReminder;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Location = new System.Drawing.Point(0, 32);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Name = Localization.StringTable.GetString343();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).Size = new System.Drawing.Size(677, 604);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem2).TextVisible = false;
      // 
      // layoutControlItem3
      // 
      layoutControlItem3.Control = standaloneBarDockControlReminder;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Name = Localization.StringTable.GetString344();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).Size = new System.Drawing.Size(677, 32);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem3).TextVisible = false;
      // 
      // layoutControlGroup4
      // 
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup4).AppearanceTabPage.Header.FontSizeDelta = 2;
      ((DevExpress.XtraLayout.LayoutItemContainer)layoutControlGroup4).AppearanceTabPage.Header.Options.UseFont = true;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup4).CaptionImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup4).CaptionImageOptions.SvgImage = global::Flags.SvgImageResources.main_checklist;
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup4).CaptionImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup4).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup4).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup4).Name = Localization.StringTable.GetString345();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup4).Size = new System.Drawing.Size(677, 636);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup4).Text = Localization.StringTable.GetString346();
      // 
      // layoutControlItem4
      // 
      layoutControlItem4.Control = gridControlChecklists;
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Location = new System.Drawing.Point(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Name = Localization.StringTable.GetString347();
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).Size = new System.Drawing.Size(677, 636);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).TextSize = new System.Drawing.Size(0, 0);
      ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem4).TextVisible = false;
      // 
      // sharedImageCollection1
      // 
      sharedImageCollection1.ImageSource.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(Localization.StringTable.GetString348());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._0_btn_check_off_disable, Localization.StringTable.GetString349(), typeof(Selriro.Resources.PupilentryimagesResources), 0);
      sharedImageCollection1.ImageSource.Images.SetKeyName(0, Localization.StringTable.GetString349());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._1_ic_menu_compose, Localization.StringTable.GetString350(), typeof(Selriro.Resources.PupilentryimagesResources), 1);
      sharedImageCollection1.ImageSource.Images.SetKeyName(1, Localization.StringTable.GetString350());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._2_ic_absence, Localization.StringTable.GetString351(), typeof(Selriro.Resources.PupilentryimagesResources), 2);
      sharedImageCollection1.ImageSource.Images.SetKeyName(2, Localization.StringTable.GetString351());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._3_ic_away, Localization.StringTable.GetString352(), typeof(Selriro.Resources.PupilentryimagesResources), 3);
      sharedImageCollection1.ImageSource.Images.SetKeyName(3, Localization.StringTable.GetString352());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._4_ic_homework, Localization.StringTable.GetString353(), typeof(Selriro.Resources.PupilentryimagesResources), 4);
      sharedImageCollection1.ImageSource.Images.SetKeyName(4, Localization.StringTable.GetString353());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._5_ic_good, Localization.StringTable.GetString354(), typeof(Selriro.Resources.PupilentryimagesResources), 5);
      sharedImageCollection1.ImageSource.Images.SetKeyName(5, Localization.StringTable.GetString354());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._6_ic_bad, Localization.StringTable.CachedString355(), typeof(Selriro.Resources.PupilentryimagesResources), 6);
      sharedImageCollection1.ImageSource.Images.SetKeyName(6, Localization.StringTable.CachedString355());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._7_ic_info, Localization.StringTable.CachedString356(), typeof(Selriro.Resources.PupilentryimagesResources), 7);
      sharedImageCollection1.ImageSource.Images.SetKeyName(7, Localization.StringTable.CachedString356());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._8_ic_questionmark, Localization.StringTable.CachedString357(), typeof(Selriro.Resources.PupilentryimagesResources), 8);
      sharedImageCollection1.ImageSource.Images.SetKeyName(8, Localization.StringTable.CachedString357());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._9_alert_dialog_icon, Localization.StringTable.CachedString358(), typeof(Selriro.Resources.PupilentryimagesResources), 9);
      sharedImageCollection1.ImageSource.Images.SetKeyName(9, Localization.StringTable.CachedString358());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._10_ic_birthdays, Localization.StringTable.CachedString359(), typeof(Selriro.Resources.PupilentryimagesResources), 10);
      sharedImageCollection1.ImageSource.Images.SetKeyName(10, Localization.StringTable.CachedString359());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._11_ic_writing, Localization.StringTable.CachedString360(), typeof(Selriro.Resources.PupilentryimagesResources), 11);
      sharedImageCollection1.ImageSource.Images.SetKeyName(11, Localization.StringTable.CachedString360());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._12_ic_alarm, Localization.StringTable.CachedString361(), typeof(Selriro.Resources.PupilentryimagesResources), 12);
      sharedImageCollection1.ImageSource.Images.SetKeyName(12, Localization.StringTable.CachedString361());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._13_ic_timer, Localization.StringTable.CachedString362(), typeof(Selriro.Resources.PupilentryimagesResources), 13);
      sharedImageCollection1.ImageSource.Images.SetKeyName(13, Localization.StringTable.CachedString362());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._14_ic_flash, Localization.StringTable.CachedString363(), typeof(Selriro.Resources.PupilentryimagesResources), 14);
      sharedImageCollection1.ImageSource.Images.SetKeyName(14, Localization.StringTable.CachedString363());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._15_ic_clip, Localization.StringTable.CachedString364(), typeof(Selriro.Resources.PupilentryimagesResources), 15);
      sharedImageCollection1.ImageSource.Images.SetKeyName(15, Localization.StringTable.CachedString364());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._16_ic_student_phone, Localization.StringTable.CachedString365(), typeof(Selriro.Resources.PupilentryimagesResources), 16);
      sharedImageCollection1.ImageSource.Images.SetKeyName(16, Localization.StringTable.CachedString365());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._17_ic_random_students, Localization.StringTable.CachedString366(), typeof(Selriro.Resources.PupilentryimagesResources), 17);
      sharedImageCollection1.ImageSource.Images.SetKeyName(17, Localization.StringTable.CachedString366());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._18_ic_smiley_chat, Localization.StringTable.CachedString367(), typeof(Selriro.Resources.PupilentryimagesResources), 18);
      sharedImageCollection1.ImageSource.Images.SetKeyName(18, Localization.StringTable.CachedString367());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._19_ic_smiley_question, Localization.StringTable.CachedString368(), typeof(Selriro.Resources.PupilentryimagesResources), 19);
      sharedImageCollection1.ImageSource.Images.SetKeyName(19, Localization.StringTable.CachedString368());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._20_ic_smiley_idea, Localization.StringTable.CachedString369(), typeof(Selriro.Resources.PupilentryimagesResources), 20);
      sharedImageCollection1.ImageSource.Images.SetKeyName(20, Localization.StringTable.CachedString369());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._21_ic_smiley_smile, Localization.StringTable.CachedString370(), typeof(Selriro.Resources.PupilentryimagesResources), 21);
      sharedImageCollection1.ImageSource.Images.SetKeyName(21, Localization.StringTable.CachedString370());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._22_ic_smiley_sleepy, Localization.StringTable.CachedString371(), typeof(Selriro.Resources.PupilentryimagesResources), 22);
      sharedImageCollection1.ImageSource.Images.SetKeyName(22, Localization.StringTable.CachedString371());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._23_ic_smiley_angry, Localization.StringTable.CachedString372(), typeof(Selriro.Resources.PupilentryimagesResources), 23);
      sharedImageCollection1.ImageSource.Images.SetKeyName(23, Localization.StringTable.CachedString372());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._24_ic_smiley_unhappy, Localization.StringTable.CachedString373(), typeof(Selriro.Resources.PupilentryimagesResources), 24);
      sharedImageCollection1.ImageSource.Images.SetKeyName(24, Localization.StringTable.CachedString373());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._25_ic_star, Localization.StringTable.CachedString374(), typeof(Selriro.Resources.PupilentryimagesResources), 25);
      sharedImageCollection1.ImageSource.Images.SetKeyName(25, Localization.StringTable.CachedString374());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._26_ic_star_half, Localization.StringTable.CachedString375(), typeof(Selriro.Resources.PupilentryimagesResources), 26);
      sharedImageCollection1.ImageSource.Images.SetKeyName(26, Localization.StringTable.CachedString375());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._27_ic_star_none, Localization.StringTable.CachedString376(), typeof(Selriro.Resources.PupilentryimagesResources), 27);
      sharedImageCollection1.ImageSource.Images.SetKeyName(27, Localization.StringTable.CachedString376());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._28_ic_cloud, Localization.StringTable.CachedString377(), typeof(Selriro.Resources.PupilentryimagesResources), 28);
      sharedImageCollection1.ImageSource.Images.SetKeyName(28, Localization.StringTable.CachedString377());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._29_ic_hears_music, Localization.StringTable.CachedString378(), typeof(Selriro.Resources.PupilentryimagesResources), 29);
      sharedImageCollection1.ImageSource.Images.SetKeyName(29, Localization.StringTable.CachedString378());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._30_ic_airplane, Localization.StringTable.CachedString379(), typeof(Selriro.Resources.PupilentryimagesResources), 30);
      sharedImageCollection1.ImageSource.Images.SetKeyName(30, Localization.StringTable.CachedString379());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._31_ic_gaming, Localization.StringTable.CachedString380(), typeof(Selriro.Resources.PupilentryimagesResources), 31);
      sharedImageCollection1.ImageSource.Images.SetKeyName(31, Localization.StringTable.CachedString380());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._32_ic_wc, Localization.StringTable.CachedString381(), typeof(Selriro.Resources.PupilentryimagesResources), 32);
      sharedImageCollection1.ImageSource.Images.SetKeyName(32, Localization.StringTable.CachedString381());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._33_ic_schwimmen, Localization.StringTable.CachedString382(), typeof(Selriro.Resources.PupilentryimagesResources), 33);
      sharedImageCollection1.ImageSource.Images.SetKeyName(33, Localization.StringTable.CachedString382());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._34_ic_streckentauchen, Localization.StringTable.CachedString383(), typeof(Selriro.Resources.PupilentryimagesResources), 34);
      sharedImageCollection1.ImageSource.Images.SetKeyName(34, Localization.StringTable.CachedString383());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._35_ic_gegenstand_tauchen, Localization.StringTable.CachedString384(), typeof(Selriro.Resources.PupilentryimagesResources), 35);
      sharedImageCollection1.ImageSource.Images.SetKeyName(35, Localization.StringTable.CachedString384());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._36_ic_sprung, Localization.StringTable.CachedString385(), typeof(Selriro.Resources.PupilentryimagesResources), 36);
      sharedImageCollection1.ImageSource.Images.SetKeyName(36, Localization.StringTable.CachedString385());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._37_ic_baderegeln, Localization.StringTable.CachedString386(), typeof(Selriro.Resources.PupilentryimagesResources), 37);
      sharedImageCollection1.ImageSource.Images.SetKeyName(37, Localization.StringTable.CachedString386());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._38_ic_gold, Localization.StringTable.CachedString387(), typeof(Selriro.Resources.PupilentryimagesResources), 38);
      sharedImageCollection1.ImageSource.Images.SetKeyName(38, Localization.StringTable.CachedString387());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._39_ic_silber, Localization.StringTable.CachedString388(), typeof(Selriro.Resources.PupilentryimagesResources), 39);
      sharedImageCollection1.ImageSource.Images.SetKeyName(39, Localization.StringTable.CachedString388());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._40_ic_bronze, Localization.StringTable.CachedString389(), typeof(Selriro.Resources.PupilentryimagesResources), 40);
      sharedImageCollection1.ImageSource.Images.SetKeyName(40, Localization.StringTable.CachedString389());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._41_ic_seepferdchen, Localization.StringTable.CachedString390(), typeof(Selriro.Resources.PupilentryimagesResources), 41);
      sharedImageCollection1.ImageSource.Images.SetKeyName(41, Localization.StringTable.CachedString390());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._42_ic_number_one, Localization.StringTable.CachedString391(), typeof(Selriro.Resources.PupilentryimagesResources), 42);
      sharedImageCollection1.ImageSource.Images.SetKeyName(42, Localization.StringTable.CachedString391());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._43_ic_number_two, Localization.StringTable.CachedString392(), typeof(Selriro.Resources.PupilentryimagesResources), 43);
      sharedImageCollection1.ImageSource.Images.SetKeyName(43, Localization.StringTable.CachedString392());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._44_ic_number_three, Localization.StringTable.CachedString393(), typeof(Selriro.Resources.PupilentryimagesResources), 44);
      sharedImageCollection1.ImageSource.Images.SetKeyName(44, Localization.StringTable.CachedString393());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._45_ic_number_four, Localization.StringTable.CachedString394(), typeof(Selriro.Resources.PupilentryimagesResources), 45);
      sharedImageCollection1.ImageSource.Images.SetKeyName(45, Localization.StringTable.CachedString394());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._46_ic_number_five, Localization.StringTable.CachedString395(), typeof(Selriro.Resources.PupilentryimagesResources), 46);
      sharedImageCollection1.ImageSource.Images.SetKeyName(46, Localization.StringTable.CachedString395());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._47_ic_number_six, Localization.StringTable.CachedString396(), typeof(Selriro.Resources.PupilentryimagesResources), 47);
      sharedImageCollection1.ImageSource.Images.SetKeyName(47, Localization.StringTable.CachedString396());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._48_ic_minus_two, Localization.StringTable.CachedString397(), typeof(Selriro.Resources.PupilentryimagesResources), 48);
      sharedImageCollection1.ImageSource.Images.SetKeyName(48, Localization.StringTable.CachedString397());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._49_ic_minus_one, Localization.StringTable.CachedString398(), typeof(Selriro.Resources.PupilentryimagesResources), 49);
      sharedImageCollection1.ImageSource.Images.SetKeyName(49, Localization.StringTable.CachedString398());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._50_ic_zero, Localization.StringTable.CachedString399(), typeof(Selriro.Resources.PupilentryimagesResources), 50);
      sharedImageCollection1.ImageSource.Images.SetKeyName(50, Localization.StringTable.CachedString399());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._51_ic_plus_one, Localization.StringTable.CachedString400(), typeof(Selriro.Resources.PupilentryimagesResources), 51);
      sharedImageCollection1.ImageSource.Images.SetKeyName(51, Localization.StringTable.CachedString400());
      sharedImageCollection1.ImageSource.InsertImage(Selriro.Resources.PupilentryimagesResources._52_ic_plus_two, Localization.StringTable.CachedString401(), typeof(Selriro.Resources.PupilentryimagesResources), 52);
      sharedImageCollection1.ImageSource.Images.SetKeyName(52, Localization.StringTable.CachedString401());
      sharedImageCollection1.ParentControl = this;
      // 
      // popupMenuReminder
      // 
      popupMenuReminder.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReminderAdd), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReminderDelete), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReminderEdit) });
      popupMenuReminder.Manager = barManager1;
      popupMenuReminder.Name = Localization.StringTable.CachedString402();
      // 
      // popupMenuEntries
      // 
      popupMenuEntries.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEntryAdd), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEntryDelete), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEntryEdit) });
      popupMenuEntries.Manager = barManager1;
      popupMenuEntries.Name = Localization.StringTable.CachedString403();
      // 
      // popupMenuMarks
      // 
      popupMenuMarks.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemMarkAdd), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemMarkDelete), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemMarkEdit) });
      popupMenuMarks.Manager = barManager1;
      popupMenuMarks.Name = Localization.StringTable.CachedString404();
      // 
      // MarkOverviewControl
      // 
      base.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      base.Controls.Add(layoutControl1);
      base.Controls.Add(barDockControlLeft);
      base.Controls.Add(barDockControlRight);
      base.Controls.Add(barDockControlBottom);
      base.Controls.Add(barDockControlTop);
      base.Name = Localization.StringTable.CachedString405();
      base.Size = new System.Drawing.Size(721, 765);
      this.Layout += new System.Windows.Forms.LayoutEventHandler(PupilViewControl_Layout);
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit4).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPupilPictureEdit).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)tabSubjects).EndInit();
      ((System.Windows.Forms.Control)tabSubjects).ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
      ((System.ComponentModel.ISupportInitialize)tileView).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
      ((System.Windows.Forms.Control)layoutControl1).ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)gridControlEntries).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridViewEntries).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit3).EndInit();
      ((System.ComponentModel.ISupportInitialize)tileView3).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridControlChecklists).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridViewChecklists).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)tileView2).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridControlReminder).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridViewReminder).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTitleTextEdit).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemStatePictureEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)repoItemDescriptionMemoEdit).EndInit();
      ((System.ComponentModel.ISupportInitialize)tileView1).EndInit();
      ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
      ((System.ComponentModel.ISupportInitialize)picPupil.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)Root).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemPupilPic).EndInit();
      ((System.ComponentModel.ISupportInitialize)lblName).EndInit();
      ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItemSubjectTab).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
      ((System.ComponentModel.ISupportInitialize)sharedImageCollection1.ImageSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)sharedImageCollection1).EndInit();
      ((System.ComponentModel.ISupportInitialize)popupMenuReminder).EndInit();
      ((System.ComponentModel.ISupportInitialize)popupMenuEntries).EndInit();
      ((System.ComponentModel.ISupportInitialize)popupMenuMarks).EndInit();
      base.ResumeLayout(false);
      base.PerformLayout();
    }
    }
}

using Flags;
using Localization;

namespace App.Grades
{
	partial class ImportPupilForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPupilForm));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.trackBarControl1 = new DevExpress.XtraEditors.TrackBarControl();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.toolboxControl1 = new DevExpress.XtraToolbox.ToolboxControl();
			this.toolboxGroup1 = new DevExpress.XtraToolbox.ToolboxGroup();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPicture = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colGeburtstag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.colAusbildungsbetrieb = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colNotiz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSortierindex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1Anrede = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1Nachname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1Vorname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1eMail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1Straße = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1Hausnr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1PLZ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1Ort = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1TelNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1TelNr2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt1TelNr3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2Anrede = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2Nachname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2Vorname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2eMail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2Straße = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2Hausnr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2PLZ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2Ort = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2TelNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2TelNr2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt2TelNr3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3Anrede = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3Nachname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3Vorname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3eMail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3Straße = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3Hausnr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3PLZ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3Ort = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3TelNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3TelNr2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKontakt3TelNr3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cmdOk = new DevExpress.XtraEditors.SimpleButton();
			this.cmdOpen = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutGroupFotoimport = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
			this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonTogglePictureimport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonAdd = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonDel = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCsvImport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCopy = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonCut = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonPaste = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonSelectColDialog = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonHeaderKontakt = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupFotoimport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.trackBarControl1);
			this.layoutControl1.Controls.Add(this.cmdCancel);
			this.layoutControl1.Controls.Add(this.pictureEdit1);
			this.layoutControl1.Controls.Add(this.toolboxControl1);
			this.layoutControl1.Controls.Add(this.gridControl1);
			this.layoutControl1.Controls.Add(this.cmdOk);
			this.layoutControl1.Controls.Add(this.cmdOpen);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 28);
			this.layoutControl1.Name = StringTable.GetString256();
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1501, 408, 650, 400);
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(934, 629);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = StringTable.GetString256();
			// 
			// trackBarControl1
			// 
			this.trackBarControl1.EditValue = 1;
			this.trackBarControl1.Location = new System.Drawing.Point(681, 49);
			this.trackBarControl1.MaximumSize = new System.Drawing.Size(0, 22);
			this.trackBarControl1.MinimumSize = new System.Drawing.Size(0, 22);
			this.trackBarControl1.Name = StringTable.GetString2404();
			this.trackBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.trackBarControl1.Properties.EditValueChangedDelay = 50;
			this.trackBarControl1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.trackBarControl1.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.trackBarControl1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.trackBarControl1.Properties.Maximum = 40;
			this.trackBarControl1.Properties.Minimum = 1;
			this.trackBarControl1.Properties.TickFrequency = 5;
			this.trackBarControl1.Size = new System.Drawing.Size(229, 22);
			this.trackBarControl1.StyleController = this.layoutControl1;
			this.trackBarControl1.TabIndex = 11;
			this.trackBarControl1.Value = 1;
			this.trackBarControl1.EditValueChanged += new System.EventHandler(this.trackBarControl1_EditValueChanged);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.cmdCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.cmdCancel.Location = new System.Drawing.Point(822, 595);
			this.cmdCancel.MaximumSize = new System.Drawing.Size(100, 0);
			this.cmdCancel.MinimumSize = new System.Drawing.Size(100, 0);
			this.cmdCancel.Name = StringTable.GetString1520();
			this.cmdCancel.Size = new System.Drawing.Size(100, 22);
			this.cmdCancel.StyleController = this.layoutControl1;
			this.cmdCancel.TabIndex = 6;
			this.cmdCancel.Text = StringTable.GetString13();
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Location = new System.Drawing.Point(494, 75);
			this.pictureEdit1.Name = StringTable.GetString2342();
			this.pictureEdit1.Properties.AllowFocused = false;
			this.pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
			this.pictureEdit1.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
			this.pictureEdit1.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
			this.pictureEdit1.Properties.ReadOnly = true;
			this.pictureEdit1.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
			this.pictureEdit1.Properties.ShowMenu = false;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.pictureEdit1.Size = new System.Drawing.Size(416, 245);
			this.pictureEdit1.StyleController = this.layoutControl1;
			this.pictureEdit1.TabIndex = 10;
			// 
			// toolboxControl1
			// 
			this.toolboxControl1.Groups.Add(this.toolboxGroup1);
			this.toolboxControl1.Location = new System.Drawing.Point(494, 334);
			this.toolboxControl1.Name = StringTable.GetString2405();
			this.toolboxControl1.OptionsBehavior.AllowSmoothScrolling = true;
			this.toolboxControl1.OptionsMinimizing.AllowMinimizing = false;
			this.toolboxControl1.OptionsMinimizing.ColumnCount = 4;
			this.toolboxControl1.OptionsView.ColumnCount = 4;
			this.toolboxControl1.OptionsView.ImageToTextDistance = 0;
			this.toolboxControl1.OptionsView.ItemViewMode = DevExpress.XtraToolbox.ToolboxItemViewMode.IconOnly;
			this.toolboxControl1.OptionsView.ShowMenuButton = false;
			this.toolboxControl1.OptionsView.ShowSearchPanel = false;
			this.toolboxControl1.OptionsView.ShowToolboxCaption = true;
			this.toolboxControl1.SelectedGroup = this.toolboxGroup1;
			this.toolboxControl1.SelectedGroupIndex = 0;
			this.toolboxControl1.Size = new System.Drawing.Size(416, 245);
			this.toolboxControl1.StyleController = this.layoutControl1;
			this.toolboxControl1.TabIndex = 7;
			this.toolboxControl1.ItemDoubleClick += new DevExpress.XtraToolbox.ToolboxItemDoubleClickEventHandler(this.toolboxControl1_ItemDoubleClick);
			this.toolboxControl1.DragItemDrop += new DevExpress.XtraToolbox.ToolboxDragItemDropEventHandler(this.toolboxControl1_DragItemDrop);
			this.toolboxControl1.DragItemStart += new DevExpress.XtraToolbox.ToolboxDragItemStartEventHandler(this.toolboxControl1_DragItemStart);
			this.toolboxControl1.DragItemMove += new DevExpress.XtraToolbox.ToolboxDragItemMoveEventHandler(this.toolboxControl1_DragItemMove);
			this.toolboxControl1.SizeChanged += new System.EventHandler(this.toolboxControl1_SizeChanged);
			// 
			// toolboxGroup1
			// 
			this.toolboxGroup1.Caption = StringTable.GetString2406();
			this.toolboxGroup1.Name = StringTable.GetString2407();
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(12, 12);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = StringTable.CachedString531();
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemPictureEdit1,
			this.repositoryItemTextEdit1,
			this.repositoryItemDateEdit1,
			this.repositoryItemMemoEdit1});
			this.gridControl1.Size = new System.Drawing.Size(456, 579);
			this.gridControl1.TabIndex = 4;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colPicture,
			this.colFirstname,
			this.colName,
			this.colGeschlecht,
			this.colGeburtstag,
			this.colAusbildungsbetrieb,
			this.colBemerkung,
			this.colNotiz,
			this.colSortierindex,
			this.colID,
			this.colKontakt1Anrede,
			this.colKontakt1Nachname,
			this.colKontakt1Vorname,
			this.colKontakt1eMail,
			this.colKontakt1Straße,
			this.colKontakt1Hausnr,
			this.colKontakt1PLZ,
			this.colKontakt1Ort,
			this.colKontakt1TelNr,
			this.colKontakt1TelNr2,
			this.colKontakt1TelNr3,
			this.colKontakt2Anrede,
			this.colKontakt2Nachname,
			this.colKontakt2Vorname,
			this.colKontakt2eMail,
			this.colKontakt2Straße,
			this.colKontakt2Hausnr,
			this.colKontakt2PLZ,
			this.colKontakt2Ort,
			this.colKontakt2TelNr,
			this.colKontakt2TelNr2,
			this.colKontakt2TelNr3,
			this.colKontakt3Anrede,
			this.colKontakt3Nachname,
			this.colKontakt3Vorname,
			this.colKontakt3eMail,
			this.colKontakt3Straße,
			this.colKontakt3Hausnr,
			this.colKontakt3PLZ,
			this.colKontakt3Ort,
			this.colKontakt3TelNr,
			this.colKontakt3TelNr2,
			this.colKontakt3TelNr3});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = StringTable.GetString836();
			this.gridView1.NewItemRowText = StringTable.GetString1642();
			this.gridView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
			this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Append;
			this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.RowHeight = 0;
			this.gridView1.ClipboardRowPasting += new DevExpress.XtraGrid.Views.Grid.ClipboardRowPastingEventHandler(this.gridView1_ClipboardRowPasting);
			this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
			// 
			// colPicture
			// 
			this.colPicture.Caption = StringTable.GetString222();
			this.colPicture.ColumnEdit = this.repositoryItemPictureEdit1;
			this.colPicture.FieldName = StringTable.GetString222();
			this.colPicture.Name = StringTable.GetString2401();
			this.colPicture.OptionsColumn.AllowEdit = false;
			this.colPicture.OptionsColumn.ShowInCustomizationForm = false;
			this.colPicture.OptionsColumn.TabStop = false;
			this.colPicture.Width = 55;
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = StringTable.GetString288();
			this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			// 
			// colFirstname
			// 
			this.colFirstname.Caption = StringTable.GetString1442();
			this.colFirstname.FieldName = StringTable.GetString1442();
			this.colFirstname.Name = StringTable.GetString2408();
			this.colFirstname.Visible = true;
			this.colFirstname.VisibleIndex = 1;
			this.colFirstname.Width = 131;
			// 
			// colName
			// 
			this.colName.Caption = StringTable.GetString1445();
			this.colName.FieldName = StringTable.GetString1445();
			this.colName.Name = StringTable.GetString2409();
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colName.Width = 136;
			// 
			// colGeschlecht
			// 
			this.colGeschlecht.Caption = StringTable.GetString1447();
			this.colGeschlecht.ColumnEdit = this.repositoryItemTextEdit1;
			this.colGeschlecht.FieldName = StringTable.GetString1447();
			this.colGeschlecht.Name = StringTable.GetString2410();
			this.colGeschlecht.ToolTip = StringTable.GetString2411();
			this.colGeschlecht.Visible = true;
			this.colGeschlecht.VisibleIndex = 2;
			this.colGeschlecht.Width = 37;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.MaxLength = 1;
			this.repositoryItemTextEdit1.Name = StringTable.GetString286();
			// 
			// colGeburtstag
			// 
			this.colGeburtstag.Caption = StringTable.GetString1502();
			this.colGeburtstag.ColumnEdit = this.repositoryItemDateEdit1;
			this.colGeburtstag.FieldName = StringTable.GetString1502();
			this.colGeburtstag.Name = StringTable.GetString2412();
			this.colGeburtstag.Visible = true;
			this.colGeburtstag.VisibleIndex = 3;
			this.colGeburtstag.Width = 80;
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = StringTable.GetString908();
			// 
			// colAusbildungsbetrieb
			// 
			this.colAusbildungsbetrieb.Caption = StringTable.GetString2413();
			this.colAusbildungsbetrieb.FieldName = StringTable.GetString2413();
			this.colAusbildungsbetrieb.Name = StringTable.GetString2414();
			this.colAusbildungsbetrieb.Visible = true;
			this.colAusbildungsbetrieb.VisibleIndex = 6;
			this.colAusbildungsbetrieb.Width = 114;
			// 
			// colBemerkung
			// 
			this.colBemerkung.Caption = StringTable.GetString264();
			this.colBemerkung.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colBemerkung.FieldName = StringTable.GetString264();
			this.colBemerkung.Name = StringTable.GetString2415();
			this.colBemerkung.Visible = true;
			this.colBemerkung.VisibleIndex = 4;
			this.colBemerkung.Width = 192;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = StringTable.GetString291();
			// 
			// colNotiz
			// 
			this.colNotiz.Caption = StringTable.GetString1004();
			this.colNotiz.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colNotiz.FieldName = StringTable.GetString1004();
			this.colNotiz.Name = StringTable.GetString2416();
			this.colNotiz.Visible = true;
			this.colNotiz.VisibleIndex = 5;
			this.colNotiz.Width = 163;
			// 
			// colSortierindex
			// 
			this.colSortierindex.Caption = StringTable.GetString1465();
			this.colSortierindex.FieldName = StringTable.GetString1465();
			this.colSortierindex.Name = StringTable.GetString2417();
			this.colSortierindex.Width = 45;
			// 
			// colID
			// 
			this.colID.Caption = StringTable.GetString1495();
			this.colID.FieldName = StringTable.GetString1495();
			this.colID.Name = StringTable.GetString2418();
			this.colID.OptionsColumn.ShowInCustomizationForm = false;
			this.colID.Width = 45;
			// 
			// colKontakt1Anrede
			// 
			this.colKontakt1Anrede.Caption = StringTable.GetString2419();
			this.colKontakt1Anrede.FieldName = StringTable.GetString2419();
			this.colKontakt1Anrede.Name = StringTable.GetString2420();
			this.colKontakt1Anrede.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1Anrede.Width = 65;
			// 
			// colKontakt1Nachname
			// 
			this.colKontakt1Nachname.Caption = StringTable.GetString2421();
			this.colKontakt1Nachname.FieldName = StringTable.GetString2421();
			this.colKontakt1Nachname.Name = StringTable.GetString2422();
			this.colKontakt1Nachname.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1Nachname.Width = 98;
			// 
			// colKontakt1Vorname
			// 
			this.colKontakt1Vorname.Caption = StringTable.GetString2423();
			this.colKontakt1Vorname.FieldName = StringTable.GetString2423();
			this.colKontakt1Vorname.Name = StringTable.GetString2424();
			this.colKontakt1Vorname.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1Vorname.Width = 90;
			// 
			// colKontakt1eMail
			// 
			this.colKontakt1eMail.Caption = StringTable.GetString2425();
			this.colKontakt1eMail.FieldName = StringTable.GetString2425();
			this.colKontakt1eMail.Name = StringTable.GetString2426();
			this.colKontakt1eMail.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1eMail.Width = 129;
			// 
			// colKontakt1Straße
			// 
			this.colKontakt1Straße.Caption = StringTable.GetString2427();
			this.colKontakt1Straße.FieldName = StringTable.GetString2427();
			this.colKontakt1Straße.Name = StringTable.GetString2428();
			this.colKontakt1Straße.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1Straße.Width = 113;
			// 
			// colKontakt1Hausnr
			// 
			this.colKontakt1Hausnr.Caption = StringTable.GetString2429();
			this.colKontakt1Hausnr.FieldName = StringTable.GetString2429();
			this.colKontakt1Hausnr.Name = StringTable.GetString2430();
			this.colKontakt1Hausnr.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1Hausnr.Width = 33;
			// 
			// colKontakt1PLZ
			// 
			this.colKontakt1PLZ.Caption = StringTable.GetString2431();
			this.colKontakt1PLZ.FieldName = StringTable.GetString2431();
			this.colKontakt1PLZ.Name = StringTable.GetString2432();
			this.colKontakt1PLZ.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1PLZ.Width = 57;
			// 
			// colKontakt1Ort
			// 
			this.colKontakt1Ort.Caption = StringTable.GetString2433();
			this.colKontakt1Ort.FieldName = StringTable.GetString2433();
			this.colKontakt1Ort.Name = StringTable.GetString2434();
			this.colKontakt1Ort.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1Ort.Width = 94;
			// 
			// colKontakt1TelNr
			// 
			this.colKontakt1TelNr.Caption = StringTable.GetString2435();
			this.colKontakt1TelNr.FieldName = StringTable.GetString2435();
			this.colKontakt1TelNr.Name = StringTable.GetString2436();
			this.colKontakt1TelNr.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1TelNr.Width = 87;
			// 
			// colKontakt1TelNr2
			// 
			this.colKontakt1TelNr2.Caption = StringTable.GetString2437();
			this.colKontakt1TelNr2.FieldName = StringTable.GetString2437();
			this.colKontakt1TelNr2.Name = StringTable.GetString2438();
			this.colKontakt1TelNr2.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1TelNr2.Width = 78;
			// 
			// colKontakt1TelNr3
			// 
			this.colKontakt1TelNr3.Caption = StringTable.GetString2439();
			this.colKontakt1TelNr3.FieldName = StringTable.GetString2439();
			this.colKontakt1TelNr3.Name = StringTable.GetString2440();
			this.colKontakt1TelNr3.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt1TelNr3.Width = 92;
			// 
			// colKontakt2Anrede
			// 
			this.colKontakt2Anrede.Caption = StringTable.GetString2441();
			this.colKontakt2Anrede.FieldName = StringTable.GetString2441();
			this.colKontakt2Anrede.Name = StringTable.GetString2442();
			this.colKontakt2Anrede.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2Anrede.Width = 58;
			// 
			// colKontakt2Nachname
			// 
			this.colKontakt2Nachname.Caption = StringTable.GetString2443();
			this.colKontakt2Nachname.FieldName = StringTable.GetString2443();
			this.colKontakt2Nachname.Name = StringTable.GetString2444();
			this.colKontakt2Nachname.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2Nachname.Width = 93;
			// 
			// colKontakt2Vorname
			// 
			this.colKontakt2Vorname.Caption = StringTable.GetString2445();
			this.colKontakt2Vorname.FieldName = StringTable.GetString2445();
			this.colKontakt2Vorname.Name = StringTable.GetString2446();
			this.colKontakt2Vorname.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2Vorname.Width = 81;
			// 
			// colKontakt2eMail
			// 
			this.colKontakt2eMail.Caption = StringTable.GetString2447();
			this.colKontakt2eMail.FieldName = StringTable.GetString2447();
			this.colKontakt2eMail.Name = StringTable.GetString2448();
			this.colKontakt2eMail.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2eMail.Width = 93;
			// 
			// colKontakt2Straße
			// 
			this.colKontakt2Straße.Caption = StringTable.GetString2449();
			this.colKontakt2Straße.FieldName = StringTable.GetString2449();
			this.colKontakt2Straße.Name = StringTable.GetString2450();
			this.colKontakt2Straße.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2Straße.Width = 122;
			// 
			// colKontakt2Hausnr
			// 
			this.colKontakt2Hausnr.Caption = StringTable.GetString2451();
			this.colKontakt2Hausnr.FieldName = StringTable.GetString2451();
			this.colKontakt2Hausnr.Name = StringTable.GetString2452();
			this.colKontakt2Hausnr.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2Hausnr.Width = 34;
			// 
			// colKontakt2PLZ
			// 
			this.colKontakt2PLZ.Caption = StringTable.GetString2453();
			this.colKontakt2PLZ.FieldName = StringTable.GetString2453();
			this.colKontakt2PLZ.Name = StringTable.GetString2454();
			this.colKontakt2PLZ.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2PLZ.Width = 52;
			// 
			// colKontakt2Ort
			// 
			this.colKontakt2Ort.Caption = StringTable.GetString2455();
			this.colKontakt2Ort.FieldName = StringTable.GetString2455();
			this.colKontakt2Ort.Name = StringTable.GetString2456();
			this.colKontakt2Ort.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2Ort.Width = 90;
			// 
			// colKontakt2TelNr
			// 
			this.colKontakt2TelNr.Caption = StringTable.GetString2457();
			this.colKontakt2TelNr.FieldName = StringTable.GetString2457();
			this.colKontakt2TelNr.Name = StringTable.GetString2458();
			this.colKontakt2TelNr.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2TelNr.Width = 83;
			// 
			// colKontakt2TelNr2
			// 
			this.colKontakt2TelNr2.Caption = StringTable.GetString2459();
			this.colKontakt2TelNr2.FieldName = StringTable.GetString2459();
			this.colKontakt2TelNr2.Name = StringTable.GetString2460();
			this.colKontakt2TelNr2.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2TelNr2.Width = 87;
			// 
			// colKontakt2TelNr3
			// 
			this.colKontakt2TelNr3.Caption = StringTable.GetString2461();
			this.colKontakt2TelNr3.FieldName = StringTable.GetString2461();
			this.colKontakt2TelNr3.Name = StringTable.GetString2462();
			this.colKontakt2TelNr3.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt2TelNr3.Width = 91;
			// 
			// colKontakt3Anrede
			// 
			this.colKontakt3Anrede.Caption = StringTable.GetString2463();
			this.colKontakt3Anrede.FieldName = StringTable.GetString2463();
			this.colKontakt3Anrede.Name = StringTable.GetString2464();
			this.colKontakt3Anrede.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3Anrede.Width = 56;
			// 
			// colKontakt3Nachname
			// 
			this.colKontakt3Nachname.Caption = StringTable.GetString2465();
			this.colKontakt3Nachname.FieldName = StringTable.GetString2465();
			this.colKontakt3Nachname.Name = StringTable.GetString2466();
			this.colKontakt3Nachname.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3Nachname.Width = 92;
			// 
			// colKontakt3Vorname
			// 
			this.colKontakt3Vorname.Caption = StringTable.GetString2467();
			this.colKontakt3Vorname.FieldName = StringTable.GetString2467();
			this.colKontakt3Vorname.Name = StringTable.GetString2468();
			this.colKontakt3Vorname.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3Vorname.Width = 90;
			// 
			// colKontakt3eMail
			// 
			this.colKontakt3eMail.Caption = StringTable.GetString2469();
			this.colKontakt3eMail.FieldName = StringTable.GetString2469();
			this.colKontakt3eMail.Name = StringTable.GetString2470();
			this.colKontakt3eMail.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3eMail.Width = 130;
			// 
			// colKontakt3Straße
			// 
			this.colKontakt3Straße.Caption = StringTable.GetString2471();
			this.colKontakt3Straße.FieldName = StringTable.GetString2471();
			this.colKontakt3Straße.Name = StringTable.GetString2472();
			this.colKontakt3Straße.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3Straße.Width = 107;
			// 
			// colKontakt3Hausnr
			// 
			this.colKontakt3Hausnr.Caption = StringTable.GetString2473();
			this.colKontakt3Hausnr.FieldName = StringTable.GetString2473();
			this.colKontakt3Hausnr.Name = StringTable.GetString2474();
			this.colKontakt3Hausnr.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3Hausnr.Width = 35;
			// 
			// colKontakt3PLZ
			// 
			this.colKontakt3PLZ.Caption = StringTable.GetString2475();
			this.colKontakt3PLZ.FieldName = StringTable.GetString2475();
			this.colKontakt3PLZ.Name = StringTable.GetString2476();
			this.colKontakt3PLZ.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3PLZ.Width = 59;
			// 
			// colKontakt3Ort
			// 
			this.colKontakt3Ort.Caption = StringTable.GetString2477();
			this.colKontakt3Ort.FieldName = StringTable.GetString2477();
			this.colKontakt3Ort.Name = StringTable.GetString2478();
			this.colKontakt3Ort.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3Ort.Width = 79;
			// 
			// colKontakt3TelNr
			// 
			this.colKontakt3TelNr.Caption = StringTable.GetString2479();
			this.colKontakt3TelNr.FieldName = StringTable.GetString2479();
			this.colKontakt3TelNr.Name = StringTable.GetString2480();
			this.colKontakt3TelNr.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3TelNr.Width = 93;
			// 
			// colKontakt3TelNr2
			// 
			this.colKontakt3TelNr2.Caption = StringTable.GetString2481();
			this.colKontakt3TelNr2.FieldName = StringTable.GetString2479();
			this.colKontakt3TelNr2.Name = StringTable.GetString2482();
			this.colKontakt3TelNr2.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3TelNr2.Width = 87;
			// 
			// colKontakt3TelNr3
			// 
			this.colKontakt3TelNr3.Caption = StringTable.GetString2481();
			this.colKontakt3TelNr3.FieldName = StringTable.GetString2483();
			this.colKontakt3TelNr3.Name = StringTable.GetString2483();
			this.colKontakt3TelNr3.OptionsColumn.ShowInCustomizationForm = false;
			this.colKontakt3TelNr3.Width = 34;
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.cmdOk.Location = new System.Drawing.Point(718, 595);
			this.cmdOk.MaximumSize = new System.Drawing.Size(100, 0);
			this.cmdOk.MinimumSize = new System.Drawing.Size(100, 0);
			this.cmdOk.Name = StringTable.GetString85();
			this.cmdOk.Size = new System.Drawing.Size(100, 22);
			this.cmdOk.StyleController = this.layoutControl1;
			this.cmdOk.TabIndex = 5;
			this.cmdOk.Text = StringTable.GetString15();
			// 
			// cmdOpen
			// 
			this.cmdOpen.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.cmdOpen.Location = new System.Drawing.Point(494, 49);
			this.cmdOpen.MaximumSize = new System.Drawing.Size(100, 22);
			this.cmdOpen.MinimumSize = new System.Drawing.Size(100, 22);
			this.cmdOpen.Name = StringTable.GetString2484();
			this.cmdOpen.Size = new System.Drawing.Size(100, 22);
			this.cmdOpen.StyleController = this.layoutControl1;
			this.cmdOpen.TabIndex = 12;
			this.cmdOpen.Text = StringTable.GetString2485();
			this.cmdOpen.Click += new System.EventHandler(this.pictureEdit1_Click);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem3,
			this.layoutControlItem2,
			this.emptySpaceItem1,
			this.splitterItem2,
			this.layoutGroupFotoimport});
			this.Root.Name = StringTable.GetString87();
			this.Root.Size = new System.Drawing.Size(934, 629);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControl1;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = StringTable.GetString92();
			this.layoutControlItem1.Size = new System.Drawing.Size(460, 583);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.cmdCancel;
			this.layoutControlItem3.Location = new System.Drawing.Point(810, 583);
			this.layoutControlItem3.Name = StringTable.GetString344();
			this.layoutControlItem3.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.cmdOk;
			this.layoutControlItem2.Location = new System.Drawing.Point(706, 583);
			this.layoutControlItem2.Name = StringTable.GetString343();
			this.layoutControlItem2.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 583);
			this.emptySpaceItem1.Name = StringTable.GetString93();
			this.emptySpaceItem1.Size = new System.Drawing.Size(706, 26);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// splitterItem2
			// 
			this.splitterItem2.AllowHotTrack = true;
			this.splitterItem2.Location = new System.Drawing.Point(460, 0);
			this.splitterItem2.Name = StringTable.GetString2486();
			this.splitterItem2.Size = new System.Drawing.Size(10, 583);
			this.splitterItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutGroupFotoimport
			// 
			this.layoutGroupFotoimport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem4,
			this.layoutControlItem7,
			this.layoutControlItem6,
			this.layoutControlItem5,
			this.splitterItem1});
			this.layoutGroupFotoimport.Location = new System.Drawing.Point(470, 0);
			this.layoutGroupFotoimport.Name = StringTable.GetString2487();
			this.layoutGroupFotoimport.Size = new System.Drawing.Size(444, 583);
			this.layoutGroupFotoimport.Text = StringTable.GetString2488();
			this.layoutGroupFotoimport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.toolboxControl1;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 285);
			this.layoutControlItem4.Name = StringTable.GetString347();
			this.layoutControlItem4.Size = new System.Drawing.Size(420, 249);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.cmdOpen;
			this.layoutControlItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2489())));
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem7.Name = StringTable.GetString1580();
			this.layoutControlItem7.Size = new System.Drawing.Size(104, 26);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.trackBarControl1;
			this.layoutControlItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2490())));
			this.layoutControlItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.layoutControlItem6.Location = new System.Drawing.Point(104, 0);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 22);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(1, 22);
			this.layoutControlItem6.Name = StringTable.GetString340();
			this.layoutControlItem6.Size = new System.Drawing.Size(316, 26);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = StringTable.GetString2491();
			this.layoutControlItem6.TextSize = new System.Drawing.Size(71, 16);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.pictureEdit1;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem5.Name = StringTable.GetString339();
			this.layoutControlItem5.Size = new System.Drawing.Size(420, 249);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// splitterItem1
			// 
			this.splitterItem1.AllowHotTrack = true;
			this.splitterItem1.Location = new System.Drawing.Point(0, 275);
			this.splitterItem1.Name = StringTable.GetString1584();
			this.splitterItem1.Size = new System.Drawing.Size(420, 10);
			// 
			// xtraOpenFileDialog1
			// 
			this.xtraOpenFileDialog1.FileName = StringTable.GetString2363();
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
			this.barButtonTogglePictureimport,
			this.barButtonAdd,
			this.barButtonCsvImport,
			this.barButtonDel,
			this.barButtonCopy,
			this.barButtonPaste,
			this.barButtonCut,
			this.barButtonSelectColDialog,
			this.barButtonHeaderKontakt});
			this.barManager1.MaxItemId = 11;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMarqueeProgressBar1});
			// 
			// bar1
			// 
			this.bar1.BarName = StringTable.GetString309();
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonTogglePictureimport),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAdd),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDel),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCsvImport),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCopy, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCut),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPaste),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSelectColDialog)});
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = StringTable.GetString309();
			// 
			// barButtonTogglePictureimport
			// 
			this.barButtonTogglePictureimport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonTogglePictureimport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonTogglePictureimport.Caption = StringTable.GetString2488();
			this.barButtonTogglePictureimport.Down = true;
			this.barButtonTogglePictureimport.Id = 0;
			this.barButtonTogglePictureimport.ImageOptions.SvgImage = SvgImageResources.windows;
			this.barButtonTogglePictureimport.Name = StringTable.GetString2492();
			this.barButtonTogglePictureimport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonTogglePictureimport.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTogglePictureimport_DownChanged);
			// 
			// barButtonAdd
			// 
			this.barButtonAdd.Caption = StringTable.GetString2493();
			this.barButtonAdd.Id = 2;
			this.barButtonAdd.ImageOptions.SvgImage = SvgImageResources.misc_add;
			this.barButtonAdd.Name = StringTable.GetString2494();
			this.barButtonAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonDel
			// 
			this.barButtonDel.Caption = StringTable.CachedString435();
			this.barButtonDel.Id = 4;
			this.barButtonDel.ImageOptions.SvgImage = SvgImageResources.misc_delete;
			this.barButtonDel.Name = StringTable.GetString2495();
			this.barButtonDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonCsvImport
			// 
			this.barButtonCsvImport.Caption = StringTable.GetString2496();
			this.barButtonCsvImport.Id = 3;
			this.barButtonCsvImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2497())));
			this.barButtonCsvImport.Name = StringTable.GetString2498();
			this.barButtonCsvImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonCopy
			// 
			this.barButtonCopy.Caption = StringTable.CachedString438();
			this.barButtonCopy.Id = 5;
			this.barButtonCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2499())));
			this.barButtonCopy.Name = StringTable.GetString2500();
			this.barButtonCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCopy_ItemClick);
			// 
			// barButtonCut
			// 
			this.barButtonCut.Caption = StringTable.GetString2501();
			this.barButtonCut.Id = 7;
			this.barButtonCut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2502())));
			this.barButtonCut.Name = StringTable.GetString2503();
			this.barButtonCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCut_ItemClick);
			// 
			// barButtonPaste
			// 
			this.barButtonPaste.Caption = StringTable.GetString2504();
			this.barButtonPaste.Id = 6;
			this.barButtonPaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2505())));
			this.barButtonPaste.Name = StringTable.GetString2506();
			this.barButtonPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPaste_ItemClick);
			// 
			// barButtonSelectColDialog
			// 
			this.barButtonSelectColDialog.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonSelectColDialog.Caption = StringTable.GetString2507();
			this.barButtonSelectColDialog.Id = 9;
			this.barButtonSelectColDialog.ImageOptions.SvgImage = SvgImageResources.formatcells;
			this.barButtonSelectColDialog.Name = StringTable.GetString2508();
			this.barButtonSelectColDialog.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonSelectColDialog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSelectColDialog_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(934, 28);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 657);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(934, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 629);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(934, 28);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 629);
			// 
			// barButtonHeaderKontakt
			// 
			this.barButtonHeaderKontakt.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonHeaderKontakt.Caption = StringTable.GetString1677();
			this.barButtonHeaderKontakt.Id = 10;
			this.barButtonHeaderKontakt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2509())));
			this.barButtonHeaderKontakt.Name = StringTable.GetString2510();
			this.barButtonHeaderKontakt.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonHeaderKontakt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonHeaderKontakt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHeaderKontakt1_ItemClick);
			// 
			// repositoryItemMarqueeProgressBar1
			// 
			this.repositoryItemMarqueeProgressBar1.Name = StringTable.GetString2511();
			// 
			// bar3
			// 
			this.bar3.BarName = StringTable.CachedString513();
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = StringTable.CachedString513();
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSelectColDialog),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHeaderKontakt)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = StringTable.GetString857();
			// 
			// ImportPupilForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(934, 657);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.ShowIcon = false;
			this.Name = StringTable.GetString2512();
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Achtung Datenverlust!";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportPupilForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGroupFotoimport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.SimpleButton cmdOk;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraGrid.Columns.GridColumn colPicture;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraToolbox.ToolboxControl toolboxControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
		private DevExpress.XtraToolbox.ToolboxGroup toolboxGroup1;
		private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraEditors.TrackBarControl trackBarControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.SimpleButton cmdOpen;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
		private DevExpress.XtraGrid.Columns.GridColumn colNotiz;
		private DevExpress.XtraGrid.Columns.GridColumn colGeschlecht;
		private DevExpress.XtraGrid.Columns.GridColumn colGeburtstag;
		private DevExpress.XtraGrid.Columns.GridColumn colAusbildungsbetrieb;
		private DevExpress.XtraGrid.Columns.GridColumn colSortierindex;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1Anrede;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1Nachname;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1Vorname;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1eMail;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1Straße;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1Hausnr;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1PLZ;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1Ort;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1TelNr;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1TelNr2;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt1TelNr3;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2Anrede;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2Nachname;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2Vorname;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2eMail;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2Straße;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2Hausnr;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2PLZ;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2Ort;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2TelNr;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2TelNr2;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt2TelNr3;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3Anrede;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3Nachname;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3Vorname;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3eMail;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3Straße;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3Hausnr;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3PLZ;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3Ort;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3TelNr;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3TelNr2;
		private DevExpress.XtraGrid.Columns.GridColumn colKontakt3TelNr3;
		private DevExpress.XtraLayout.SplitterItem splitterItem2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFotoimport;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barButtonTogglePictureimport;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonAdd;
		private DevExpress.XtraBars.BarButtonItem barButtonDel;
		private DevExpress.XtraBars.BarButtonItem barButtonCsvImport;
		private DevExpress.XtraBars.BarButtonItem barButtonCopy;
		private DevExpress.XtraBars.BarButtonItem barButtonCut;
		private DevExpress.XtraBars.BarButtonItem barButtonPaste;
		private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarButtonItem barButtonSelectColDialog;
		private DevExpress.XtraBars.BarButtonItem barButtonHeaderKontakt;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
	}
}

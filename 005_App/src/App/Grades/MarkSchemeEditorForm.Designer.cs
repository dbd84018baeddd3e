using Localization;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using App.PupilMarks;
using App.Records;
using Entities;
using Flags;
using Selriro.Core;

namespace App.Grades
{
	public class MarkSchemeEditorForm : XtraForm
	{
		public static void ShowMarkSchemeDialog(ControllerHub hub, IWin32Window owner)
		{
			MarkSchemaViewModel dataSource = new MarkSchemaViewModel(hub);
			using (MarkSchemeEditorForm form = new MarkSchemeEditorForm(dataSource))
			{
				if (form.ShowDialog(owner) == DialogResult.OK)
				{
					hub.MarkschemaDescriptionController.EnsureTable();
					foreach (MarkSchema current in dataSource.MarkSchemas)
					{
						if (current.IsDirty || current.Id == -1)
						{
							hub.MarkschemaDescriptionController.Save(current);
						}
						foreach (MarkSchemaGrade current2 in dataSource.MarkschemaDict[current.Id])
						{
							if (current2.IsDirty || current2.Id == -1)
							{
								hub.MarkschemaController.Save(current2);
							}
						}
					}
				}
			}
		}

		private MarkSchemeEditorForm(MarkSchemaViewModel dataSource)
		{
			this.InitializeComponent();
			CommonExtensions.DisableAllCustomization(this);
			this.cboSchemaType.Properties.Items.Add(StringTable.CachedString2312());
			this.cboSchemaType.Properties.Items.Add(StringTable.CachedString2313());
			base.Text = StringTable.GetString1608();
			this.m_DataSource = dataSource;
			this.gridControl.DataSource = dataSource.MarkSchemas;
			BindingSource bindingSource = new BindingSource();
			bindingSource.DataSource = dataSource;
			BindingHelper.BindComponent(this.txtName, StringTable.GetString0(), bindingSource, StringTable.CachedString2314(), null);
			BindingHelper.BindComponent(this.cboSchemaType, StringTable.CachedString2193(), bindingSource, StringTable.CachedString2315(), null);
			this.tileView1.FocusedRowHandle = -1;
			if (this.m_DataSource.MarkSchemas.Count > 0)
			{
				this.tileView1.FocusedRowHandle = 0;
			}
		}

		private void tileView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			MarkSchema schema = this.tileView1.GetFocusedRow() as MarkSchema;
			if (schema != null)
			{
				this.m_DataSource.SelectedMarkSchema = schema;
				this.gridControl1.DataSource = this.m_DataSource.MarkschemaDict[schema.Id];
			}
		}

		private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void tileView1_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void barCheckItemSort_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            TableColumnDefinition tableColumnDefinition = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition2 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition3 = new TableColumnDefinition();
            TableColumnDefinition tableColumnDefinition4 = new TableColumnDefinition();
            TableRowDefinition tableRowDefinition = new TableRowDefinition();
            TableRowDefinition tableRowDefinition2 = new TableRowDefinition();
            TableRowDefinition tableRowDefinition3 = new TableRowDefinition();
            TableSpan tableSpan = new TableSpan();
            TableSpan tableSpan2 = new TableSpan();
            TableSpan tableSpan3 = new TableSpan();
            TileViewItemElement tileViewItemElement = new TileViewItemElement();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MarkSchemeEditorForm));
            this.nameColumn = new TileViewColumn();
            this.layoutControl1 = new LayoutControl();
            this.cmd_Ok = new SimpleButton();
            this.cmdCancel = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumnName = new GridColumn();
            this.repositoryItemTextEdit = new RepositoryItemTextEdit();
            this.gridColumnValue = new GridColumn();
            this.gridControl = new GridControl();
            this.tileView1 = new TileView();
            this.txtName = new TextEdit();
            this.cboSchemaType = new ComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).BeginInit();
            ((ISupportInitialize)this.gridControl).BeginInit();
            ((ISupportInitialize)this.tileView1).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            ((ISupportInitialize)this.cboSchemaType.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem14).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize)this.simpleLabelItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem3).BeginInit();
            base.SuspendLayout();
            this.nameColumn.Caption = StringTable.GetString156();
            this.nameColumn.FieldName = StringTable.GetString156();
            this.nameColumn.Name = StringTable.CachedString572();
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cmd_Ok);
            this.layoutControl1.Controls.Add(this.cmdCancel);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.cboSchemaType);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = StringTable.GetString256();
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1203, 218, 811, 797));
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(657, 664);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = StringTable.GetString256();
            this.cmd_Ok.DialogResult = DialogResult.OK;
            this.cmd_Ok.ImageOptions.SvgImageSize = new Size(16, 16);
            this.cmd_Ok.Location = new Point(441, 630);
            this.cmd_Ok.MaximumSize = new Size(100, 0);
            this.cmd_Ok.MinimumSize = new Size(100, 0);
            this.cmd_Ok.Name = StringTable.GetString1521();
            this.cmd_Ok.Size = new Size(100, 22);
            this.cmd_Ok.StyleController = this.layoutControl1;
            this.cmd_Ok.TabIndex = 2;
            this.cmd_Ok.Text = StringTable.GetString15();
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancel.ImageOptions.SvgImageSize = new Size(16, 16);
            this.cmdCancel.Location = new Point(545, 630);
            this.cmdCancel.MaximumSize = new Size(100, 0);
            this.cmdCancel.MinimumSize = new Size(100, 0);
            this.cmdCancel.Name = StringTable.GetString1520();
            this.cmdCancel.Size = new Size(100, 22);
            this.cmdCancel.StyleController = this.layoutControl1;
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = StringTable.GetString13();
            this.gridControl1.Location = new Point(339, 180);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = StringTable.CachedString531();
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemTextEdit
			});
            this.gridControl1.Size = new Size(294, 434);
            this.gridControl1.TabIndex = 38;
            this.gridControl1.ViewCollection.AddRange(new BaseView[]
			{
				this.gridView1
			});
            this.gridView1.Columns.AddRange(new GridColumn[]
			{
				this.gridColumnName,
				this.gridColumnValue
			});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = StringTable.GetString836();
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumnName.Caption = StringTable.CachedString2316();
            this.gridColumnName.ColumnEdit = this.repositoryItemTextEdit;
            this.gridColumnName.FieldName = StringTable.GetString201();
            this.gridColumnName.MaxWidth = 100;
            this.gridColumnName.MinWidth = 100;
            this.gridColumnName.Name = StringTable.CachedString2317();
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            this.gridColumnName.Width = 100;
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.MaxLength = 6;
            this.repositoryItemTextEdit.Name = StringTable.CachedString2318();
            this.gridColumnValue.Caption = StringTable.CachedString1825();
            this.gridColumnValue.FieldName = StringTable.CachedString1875();
            this.gridColumnValue.Name = StringTable.CachedString2319();
            this.gridColumnValue.Visible = true;
            this.gridColumnValue.VisibleIndex = 1;
            this.gridColumnValue.Width = 206;
            this.gridControl.Location = new Point(24, 108);
            this.gridControl.MainView = this.tileView1;
            this.gridControl.Name = StringTable.GetString164();
            this.gridControl.Size = new Size(287, 506);
            this.gridControl.TabIndex = 26;
            this.gridControl.ViewCollection.AddRange(new BaseView[]
			{
				this.tileView1
			});
            this.tileView1.Columns.AddRange(new GridColumn[]
			{
				this.nameColumn
			});
            this.tileView1.GridControl = this.gridControl;
            this.tileView1.Name = StringTable.GetString304();
            this.tileView1.OptionsTiles.AllowItemHover = true;
            this.tileView1.OptionsTiles.ColumnCount = 1;
            this.tileView1.OptionsTiles.HighlightFocusedTileStyle = HighlightFocusedTileStyle.DarkerBackColor;
            this.tileView1.OptionsTiles.IndentBetweenGroups = 53;
            this.tileView1.OptionsTiles.IndentBetweenItems = 5;
            this.tileView1.OptionsTiles.ItemPadding = new Padding(2);
            this.tileView1.OptionsTiles.ItemSize = new Size(240, 70);
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new Padding(0);
            this.tileView1.OptionsTiles.ScrollMode = TileControlScrollMode.ScrollBar;
            this.tileView1.OptionsTiles.ShowGroupText = false;
            this.tileView1.TileColumns.Add(tableColumnDefinition);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            this.tileView1.TileColumns.Add(tableColumnDefinition3);
            this.tileView1.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition.Length.Value = 15.0;
            tableRowDefinition2.Length.Value = 24.0;
            tableRowDefinition3.Length.Value = 15.0;
            this.tileView1.TileRows.Add(tableRowDefinition);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            tableSpan.ColumnSpan = 4;
            tableSpan.RowIndex = 2;
            tableSpan2.ColumnSpan = 4;
            tableSpan2.RowIndex = 1;
            tableSpan3.ColumnSpan = 4;
            this.tileView1.TileSpans.Add(tableSpan);
            this.tileView1.TileSpans.Add(tableSpan2);
            this.tileView1.TileSpans.Add(tableSpan3);
            tileViewItemElement.Appearance.Normal.FontSizeDelta = 4;
            tileViewItemElement.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
            tileViewItemElement.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileViewItemElement.Column = this.nameColumn;
            tileViewItemElement.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileViewItemElement.ImageOptions.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
            tileViewItemElement.RowIndex = 1;
            tileViewItemElement.Text = StringTable.CachedString572();
            tileViewItemElement.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileViewItemElement.ZIndex = 2;
            this.tileView1.TileTemplate.Add(tileViewItemElement);
            this.tileView1.FocusedRowChanged += this.tileView1_FocusedRowChanged;
            this.tileView1.MouseDown += this.tileView1_MouseDown;
            this.txtName.Location = new Point(378, 108);
            this.txtName.Name = StringTable.GetString1571();
            this.txtName.Properties.MaxLength = 30;
            this.txtName.Size = new Size(255, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 18;
            this.cboSchemaType.Location = new Point(378, 132);
            this.cboSchemaType.Name = StringTable.CachedString2320();
            this.cboSchemaType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            this.cboSchemaType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboSchemaType.Size = new Size(255, 20);
            this.cboSchemaType.StyleController = this.layoutControl1;
            this.cboSchemaType.TabIndex = 37;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlGroup2,
				this.layoutControlGroup3,
				this.simpleLabelItem1,
				this.layoutControlItem4,
				this.layoutControlItem5,
				this.emptySpaceItem1
			});
            this.layoutControlGroup1.Name = StringTable.GetString87();
            this.layoutControlGroup1.Size = new Size(657, 664);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlItem2
			});
            this.layoutControlGroup2.Location = new Point(0, 84);
            this.layoutControlGroup2.Name = StringTable.GetString338();
            this.layoutControlGroup2.Size = new Size(315, 534);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem2.Control = this.gridControl;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.MaxSize = new Size(291, 0);
            this.layoutControlItem2.MinSize = new Size(291, 24);
            this.layoutControlItem2.Name = StringTable.GetString343();
            this.layoutControlItem2.Size = new Size(291, 510);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlItem1,
				this.layoutControlItem14,
				this.layoutControlItem3,
				this.emptySpaceItem2
			});
            this.layoutControlGroup3.Location = new Point(315, 84);
            this.layoutControlGroup3.Name = StringTable.GetString341();
            this.layoutControlGroup3.Size = new Size(322, 534);
            this.layoutControlGroup3.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlItem1.Control = this.txtName;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = StringTable.GetString92();
            this.layoutControlItem1.Size = new Size(298, 24);
            this.layoutControlItem1.Text = StringTable.GetString156();
            this.layoutControlItem1.TextSize = new Size(27, 13);
            this.layoutControlItem14.Control = this.cboSchemaType;
            this.layoutControlItem14.ControlAlignment = ContentAlignment.TopLeft;
            this.layoutControlItem14.CustomizationFormText = StringTable.CachedString2321();
            this.layoutControlItem14.Location = new Point(0, 24);
            this.layoutControlItem14.Name = StringTable.GetString1687();
            this.layoutControlItem14.OptionsPrint.AppearanceItem.Font = new Font(StringTable.GetString997(), 8.25f);
            this.layoutControlItem14.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem14.OptionsPrint.AppearanceItemControl.Font = new Font(StringTable.GetString997(), 8.25f);
            this.layoutControlItem14.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem14.OptionsPrint.AppearanceItemText.Font = new Font(StringTable.GetString997(), 8.25f);
            this.layoutControlItem14.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem14.Size = new Size(298, 24);
            this.layoutControlItem14.Text = StringTable.CachedString2321();
            this.layoutControlItem14.TextSize = new Size(27, 13);
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.Location = new Point(0, 72);
            this.layoutControlItem3.MinSize = new Size(104, 24);
            this.layoutControlItem3.Name = StringTable.GetString344();
            this.layoutControlItem3.Size = new Size(298, 438);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 48);
            this.emptySpaceItem2.MaxSize = new Size(0, 24);
            this.emptySpaceItem2.MinSize = new Size(104, 24);
            this.emptySpaceItem2.Name = StringTable.GetString134();
            this.emptySpaceItem2.Size = new Size(298, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.FontSizeDelta = 2;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleLabelItem1.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject(StringTable.CachedString2322());
            this.simpleLabelItem1.Location = new Point(0, 0);
            this.simpleLabelItem1.MaxSize = new Size(0, 84);
            this.simpleLabelItem1.MinSize = new Size(200, 84);
            this.simpleLabelItem1.Name = StringTable.CachedString2236();
            this.simpleLabelItem1.Size = new Size(637, 84);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = componentResourceManager.GetString(StringTable.CachedString2323());
            this.simpleLabelItem1.TextAlignMode = TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new Size(1473, 32);
            this.layoutControlItem4.Control = this.cmdCancel;
            this.layoutControlItem4.Location = new Point(533, 618);
            this.layoutControlItem4.Name = StringTable.GetString347();
            this.layoutControlItem4.Size = new Size(104, 26);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.cmd_Ok;
            this.layoutControlItem5.Location = new Point(429, 618);
            this.layoutControlItem5.Name = StringTable.GetString339();
            this.layoutControlItem5.Size = new Size(104, 26);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 618);
            this.emptySpaceItem1.Name = StringTable.GetString93();
            this.emptySpaceItem1.Size = new Size(429, 26);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(160, 0);
            this.emptySpaceItem3.Name = StringTable.GetString1669();
            this.emptySpaceItem3.Size = new Size(174, 30);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            base.AcceptButton = this.cmd_Ok;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.CancelButton = this.cmdCancel;
            base.ClientSize = new Size(657, 664);
            base.Controls.Add(this.layoutControl1);
            base.IconOptions.SvgImage = SvgImageResources.main_pupilentry;
            base.MinimizeBox = false;
            base.Name = StringTable.CachedString2324();
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Show;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.GetString22();
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).EndInit();
            ((ISupportInitialize)this.gridControl).EndInit();
            ((ISupportInitialize)this.tileView1).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            ((ISupportInitialize)this.cboSchemaType.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlGroup3).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem14).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((ISupportInitialize)this.simpleLabelItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.emptySpaceItem3).EndInit();
            base.ResumeLayout(false);
		}

		private MarkSchemaViewModel m_DataSource;
		private IContainer components = null;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private SimpleButton cmd_Ok;
		private SimpleButton cmdCancel;
		private TextEdit txtName;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlGroup layoutControlGroup3;
		private GridControl gridControl;
		private TileView tileView1;
		private TileViewColumn nameColumn;
		private LayoutControlItem layoutControlItem2;
		private EmptySpaceItem emptySpaceItem3;
		private ComboBoxEdit cboSchemaType;
		private LayoutControlItem layoutControlItem14;
		private GridControl gridControl1;
		private GridView gridView1;
		private GridColumn gridColumnName;
		private GridColumn gridColumnValue;
		private LayoutControlItem layoutControlItem3;
		private RepositoryItemTextEdit repositoryItemTextEdit;
		private EmptySpaceItem emptySpaceItem2;
		private SimpleLabelItem simpleLabelItem1;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private EmptySpaceItem emptySpaceItem1;
	}
}

namespace App.Grades
{
    partial class ArchiveSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchiveSettingsControl));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.passwordTextEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.ArchiveSettingsControllayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
			this.archiveStoragePathButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.useCustomPathCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.useActiveDatabasePasswordCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.automaticArchivesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.useStaticPasswordCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.useActiveDatabasePasswordCheckEdititem = new DevExpress.XtraLayout.LayoutControlItem();
			this.automaticArchivesCheckEdititem = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEdit1item = new DevExpress.XtraLayout.LayoutControlItem();
			this.useStaticPasswordCheckEdititem = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ArchiveSettingsControllayoutControl1ConvertedLayout)).BeginInit();
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.archiveStoragePathButtonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useCustomPathCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useActiveDatabasePasswordCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticArchivesCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useStaticPasswordCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useActiveDatabasePasswordCheckEdititem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticArchivesCheckEdititem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1item)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.useStaticPasswordCheckEdititem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// passwordTextEdit
			// 
			this.passwordTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.passwordTextEdit.Location = new System.Drawing.Point(12, 108);
			this.passwordTextEdit.Name = "passwordTextEdit";
			editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(global::Localization.StringTable.GetString126())));
			editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
			this.passwordTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.passwordTextEdit.Properties.UseSystemPasswordChar = true;
			this.passwordTextEdit.Size = new System.Drawing.Size(440, 20);
			this.passwordTextEdit.StyleController = this.ArchiveSettingsControllayoutControl1ConvertedLayout;
			this.passwordTextEdit.TabIndex = 7;
			this.passwordTextEdit.ButtonClick += this.handlePasswordButtonClicked;
			// 
			// ArchiveSettingsControllayoutControl1ConvertedLayout
			// 
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Controls.Add(this.archiveStoragePathButtonEdit);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Controls.Add(this.useCustomPathCheckEdit);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Controls.Add(this.useActiveDatabasePasswordCheckEdit);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Controls.Add(this.automaticArchivesCheckEdit);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Controls.Add(this.passwordTextEdit);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Controls.Add(this.useStaticPasswordCheckEdit);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Name = "ArchiveSettingsControllayoutControl1ConvertedLayout";
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(511, 18, 650, 400);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.Size = new System.Drawing.Size(464, 295);
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.TabIndex = 14;
			// 
			// archiveStoragePathButtonEdit
			// 
			this.archiveStoragePathButtonEdit.Location = new System.Drawing.Point(12, 156);
			this.archiveStoragePathButtonEdit.Name = "archiveStoragePathButtonEdit";
			this.archiveStoragePathButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.archiveStoragePathButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.archiveStoragePathButtonEdit.Size = new System.Drawing.Size(440, 20);
			this.archiveStoragePathButtonEdit.StyleController = this.ArchiveSettingsControllayoutControl1ConvertedLayout;
			this.archiveStoragePathButtonEdit.TabIndex = 11;
			this.archiveStoragePathButtonEdit.ButtonClick += this.handleSelectStoragePathButtonClicked;
			// 
			// useCustomPathCheckEdit
			// 
			this.useCustomPathCheckEdit.Location = new System.Drawing.Point(12, 132);
			this.useCustomPathCheckEdit.Name = "useCustomPathCheckEdit";
			this.useCustomPathCheckEdit.Properties.Caption = "Elementus Archiver verwendet einen benutzerdefinierten Speicherort:";
			this.useCustomPathCheckEdit.Size = new System.Drawing.Size(440, 20);
			this.useCustomPathCheckEdit.StyleController = this.ArchiveSettingsControllayoutControl1ConvertedLayout;
			this.useCustomPathCheckEdit.TabIndex = 10;
			// 
			// useActiveDatabasePasswordCheckEdit
			// 
			this.useActiveDatabasePasswordCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.useActiveDatabasePasswordCheckEdit.Location = new System.Drawing.Point(12, 60);
			this.useActiveDatabasePasswordCheckEdit.Name = "useActiveDatabasePasswordCheckEdit";
			this.useActiveDatabasePasswordCheckEdit.Properties.Caption = resources.GetString("useActiveDatabasePasswordCheckEdit.Properties.Caption");
			this.useActiveDatabasePasswordCheckEdit.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
			this.useActiveDatabasePasswordCheckEdit.Properties.RadioGroupIndex = 23;
			this.useActiveDatabasePasswordCheckEdit.Size = new System.Drawing.Size(440, 20);
			this.useActiveDatabasePasswordCheckEdit.StyleController = this.ArchiveSettingsControllayoutControl1ConvertedLayout;
			this.useActiveDatabasePasswordCheckEdit.TabIndex = 5;
			this.useActiveDatabasePasswordCheckEdit.TabStop = false;
			// 
			// automaticArchivesCheckEdit
			// 
			this.automaticArchivesCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.automaticArchivesCheckEdit.Location = new System.Drawing.Point(12, 12);
			this.automaticArchivesCheckEdit.Name = "automaticArchivesCheckEdit";
			this.automaticArchivesCheckEdit.Properties.Caption = "Archive durch Selriro automatisch erstellen";
			this.automaticArchivesCheckEdit.Size = new System.Drawing.Size(440, 20);
			this.automaticArchivesCheckEdit.StyleController = this.ArchiveSettingsControllayoutControl1ConvertedLayout;
			this.automaticArchivesCheckEdit.TabIndex = 9;
			// 
			// useStaticPasswordCheckEdit
			// 
			this.useStaticPasswordCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.useStaticPasswordCheckEdit.Location = new System.Drawing.Point(12, 84);
			this.useStaticPasswordCheckEdit.Name = "useStaticPasswordCheckEdit";
			this.useStaticPasswordCheckEdit.Properties.Caption = resources.GetString("useStaticPasswordCheckEdit.Properties.Caption");
			this.useStaticPasswordCheckEdit.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
			this.useStaticPasswordCheckEdit.Properties.RadioGroupIndex = 23;
			this.useStaticPasswordCheckEdit.Size = new System.Drawing.Size(440, 20);
			this.useStaticPasswordCheckEdit.StyleController = this.ArchiveSettingsControllayoutControl1ConvertedLayout;
			this.useStaticPasswordCheckEdit.TabIndex = 6;
			this.useStaticPasswordCheckEdit.TabStop = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.useActiveDatabasePasswordCheckEdititem,
            this.automaticArchivesCheckEdititem,
            this.textEdit1item,
            this.useStaticPasswordCheckEdititem,
            this.layoutControlItem1,
            this.layoutControlItem2});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(464, 295);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// useActiveDatabasePasswordCheckEdititem
			// 
			this.useActiveDatabasePasswordCheckEdititem.Control = this.useActiveDatabasePasswordCheckEdit;
			this.useActiveDatabasePasswordCheckEdititem.Location = new System.Drawing.Point(0, 24);
			this.useActiveDatabasePasswordCheckEdititem.Name = "useActiveDatabasePasswordCheckEdititem";
			this.useActiveDatabasePasswordCheckEdititem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
			this.useActiveDatabasePasswordCheckEdititem.Size = new System.Drawing.Size(444, 48);
			this.useActiveDatabasePasswordCheckEdititem.Text = "useActiveDatabasePasswordCheckEdititem";
			this.useActiveDatabasePasswordCheckEdititem.TextLocation = DevExpress.Utils.Locations.Right;
			this.useActiveDatabasePasswordCheckEdititem.TextSize = new System.Drawing.Size(0, 0);
			this.useActiveDatabasePasswordCheckEdititem.TextVisible = false;
			// 
			// automaticArchivesCheckEdititem
			// 
			this.automaticArchivesCheckEdititem.Control = this.automaticArchivesCheckEdit;
			this.automaticArchivesCheckEdititem.Location = new System.Drawing.Point(0, 0);
			this.automaticArchivesCheckEdititem.Name = "automaticArchivesCheckEdititem";
			this.automaticArchivesCheckEdititem.Size = new System.Drawing.Size(444, 24);
			this.automaticArchivesCheckEdititem.TextSize = new System.Drawing.Size(0, 0);
			this.automaticArchivesCheckEdititem.TextVisible = false;
			// 
			// textEdit1item
			// 
			this.textEdit1item.Control = this.passwordTextEdit;
			this.textEdit1item.Location = new System.Drawing.Point(0, 96);
			this.textEdit1item.Name = "textEdit1item";
			this.textEdit1item.Size = new System.Drawing.Size(444, 24);
			this.textEdit1item.TextSize = new System.Drawing.Size(0, 0);
			this.textEdit1item.TextVisible = false;
			// 
			// useStaticPasswordCheckEdititem
			// 
			this.useStaticPasswordCheckEdititem.Control = this.useStaticPasswordCheckEdit;
			this.useStaticPasswordCheckEdititem.Location = new System.Drawing.Point(0, 72);
			this.useStaticPasswordCheckEdititem.Name = "useStaticPasswordCheckEdititem";
			this.useStaticPasswordCheckEdititem.Size = new System.Drawing.Size(444, 24);
			this.useStaticPasswordCheckEdititem.TextSize = new System.Drawing.Size(0, 0);
			this.useStaticPasswordCheckEdititem.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.useCustomPathCheckEdit;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(444, 24);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.archiveStoragePathButtonEdit;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(444, 131);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// ArchiveSettingsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ArchiveSettingsControllayoutControl1ConvertedLayout);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "ArchiveSettingsControl";
			this.Size = new System.Drawing.Size(464, 295);
			((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ArchiveSettingsControllayoutControl1ConvertedLayout)).EndInit();
			this.ArchiveSettingsControllayoutControl1ConvertedLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.archiveStoragePathButtonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useCustomPathCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useActiveDatabasePasswordCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticArchivesCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useStaticPasswordCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useActiveDatabasePasswordCheckEdititem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.automaticArchivesCheckEdititem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1item)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useStaticPasswordCheckEdititem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);

		}

        #endregion

        private DevExpress.XtraEditors.ButtonEdit passwordTextEdit;
        private DevExpress.XtraEditors.CheckEdit useStaticPasswordCheckEdit;
        private DevExpress.XtraEditors.CheckEdit useActiveDatabasePasswordCheckEdit;
        private DevExpress.XtraEditors.CheckEdit automaticArchivesCheckEdit;
        private DevExpress.XtraLayout.LayoutControl ArchiveSettingsControllayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem useActiveDatabasePasswordCheckEdititem;
        private DevExpress.XtraLayout.LayoutControlItem automaticArchivesCheckEdititem;
        private DevExpress.XtraLayout.LayoutControlItem textEdit1item;
        private DevExpress.XtraLayout.LayoutControlItem useStaticPasswordCheckEdititem;
		private DevExpress.XtraEditors.ButtonEdit archiveStoragePathButtonEdit;
		private DevExpress.XtraEditors.CheckEdit useCustomPathCheckEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
	}
}

namespace App.Grades
{
    partial class MarkEditForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkEditForm));
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.deleteMarkButton = new DevExpress.XtraEditors.SimpleButton();
            this.cmd_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtCompactNote = new DevExpress.XtraEditors.MemoEdit();
            this.cboCategory = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.selectMarkUsercontrol = new global::App.PupilMarks.SelectMarkControl();
            this.picPupil = new DevExpress.XtraEditors.PictureEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.cboSubject = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.spinEditDecimalGrade = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblPupilname = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMark = new DevExpress.XtraLayout.SimpleLabelItem();
            this.GradeControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DecimalGrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.compactRemarksLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompactNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPupil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDecimalGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPupilname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GradeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecimalGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compactRemarksLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deleteMarkButton);
            this.layoutControl1.Controls.Add(this.cmd_Ok);
            this.layoutControl1.Controls.Add(this.cmdCancel);
            this.layoutControl1.Controls.Add(this.txtCompactNote);
            this.layoutControl1.Controls.Add(this.cboCategory);
            this.layoutControl1.Controls.Add(this.selectMarkUsercontrol);
            this.layoutControl1.Controls.Add(this.picPupil);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.txtDate);
            this.layoutControl1.Controls.Add(this.cboSubject);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtWeight);
            this.layoutControl1.Controls.Add(this.spinEditDecimalGrade);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1404, 279, 796, 955);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(671, 596);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deleteMarkButton
            // 
            this.deleteMarkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteMarkButton.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_delete;
            this.deleteMarkButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.deleteMarkButton.Location = new System.Drawing.Point(12, 562);
            this.deleteMarkButton.MaximumSize = new System.Drawing.Size(140, 0);
            this.deleteMarkButton.MinimumSize = new System.Drawing.Size(140, 0);
            this.deleteMarkButton.Name = "deleteMarkButton";
            this.deleteMarkButton.Size = new System.Drawing.Size(140, 22);
            this.deleteMarkButton.StyleController = this.layoutControl1;
            this.deleteMarkButton.TabIndex = 4;
            this.deleteMarkButton.Text = "simpleButton1";
            this.deleteMarkButton.Click += new System.EventHandler(this.handleDeleteMarkButtonClicked);
            // 
            // cmd_Ok
            // 
            this.cmd_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_Ok.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmd_Ok.Location = new System.Drawing.Point(455, 562);
            this.cmd_Ok.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.Name = "cmd_Ok";
            this.cmd_Ok.Size = new System.Drawing.Size(100, 22);
            this.cmd_Ok.StyleController = this.layoutControl1;
            this.cmd_Ok.TabIndex = 2;
            this.cmd_Ok.Text = "simpleButton1";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmdCancel.Location = new System.Drawing.Point(559, 562);
            this.cmdCancel.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 22);
            this.cmdCancel.StyleController = this.layoutControl1;
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "simpleButton2";
            // 
            // txtCompactNote
            // 
            this.txtCompactNote.Location = new System.Drawing.Point(465, 172);
            this.txtCompactNote.Name = "txtCompactNote";
            this.txtCompactNote.Size = new System.Drawing.Size(194, 63);
            this.txtCompactNote.StyleController = this.layoutControl1;
            this.txtCompactNote.TabIndex = 17;
            // 
            // cboCategory
            // 
            this.cboCategory.Location = new System.Drawing.Point(84, 180);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cboCategory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.Properties.Appearance.Options.UseBackColor = true;
            this.cboCategory.Properties.Appearance.Options.UseFont = true;
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Properties.DropDownItemHeight = 40;
            this.cboCategory.Size = new System.Drawing.Size(282, 40);
            this.cboCategory.StyleController = this.layoutControl1;
            this.cboCategory.TabIndex = 14;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            this.cboCategory.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.cboCategory_DrawItem);
            this.cboCategory.Paint += new System.Windows.Forms.PaintEventHandler(this.cboCategory_Paint);
            // 
            // selectMarkUsercontrol
            // 
            this.selectMarkUsercontrol.IsDecimalGrade = false;
            this.selectMarkUsercontrol.Location = new System.Drawing.Point(370, 239);
            this.selectMarkUsercontrol.Margin = new System.Windows.Forms.Padding(6);
            this.selectMarkUsercontrol.MarkControlViewModel = null;
            this.selectMarkUsercontrol.Name = "selectMarkUsercontrol";
            this.selectMarkUsercontrol.SelectedMark = null;
            this.selectMarkUsercontrol.Size = new System.Drawing.Size(289, 294);
            this.selectMarkUsercontrol.TabIndex = 13;
            this.selectMarkUsercontrol.ButtonClick += new System.EventHandler(this.selectMarkUsercontrol_ButtonClick);
            // 
            // picPupil
            // 
            this.picPupil.Location = new System.Drawing.Point(12, 12);
            this.picPupil.Name = "picPupil";
            this.picPupil.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPupil.Properties.Appearance.Options.UseBackColor = true;
            this.picPupil.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPupil.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picPupil.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picPupil.Size = new System.Drawing.Size(100, 120);
            this.picPupil.StyleController = this.layoutControl1;
            this.picPupil.TabIndex = 12;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(12, 288);
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNote.Size = new System.Drawing.Size(354, 260);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 11;
            this.txtNote.SizeChanged += new System.EventHandler(this.txtNote_SizeChanged);
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            // 
            // txtDate
            // 
            this.txtDate.EditValue = null;
            this.txtDate.Location = new System.Drawing.Point(84, 224);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.txtDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.txtDate.Size = new System.Drawing.Size(103, 20);
            this.txtDate.StyleController = this.layoutControl1;
            this.txtDate.TabIndex = 7;
            // 
            // cboSubject
            // 
            this.cboSubject.Location = new System.Drawing.Point(84, 136);
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cboSubject.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSubject.Properties.Appearance.Options.UseBackColor = true;
            this.cboSubject.Properties.Appearance.Options.UseFont = true;
            this.cboSubject.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSubject.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSubject.Size = new System.Drawing.Size(282, 40);
            this.cboSubject.StyleController = this.layoutControl1;
            this.cboSubject.TabIndex = 6;
            this.cboSubject.SelectedIndexChanged += new System.EventHandler(this.cboSubject_SelectedIndexChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 248);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Size = new System.Drawing.Size(282, 20);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 4;
            // 
            // txtWeight
            // 
            this.txtWeight.EditValue = global::Localization.StringTable.GetString34();
            this.txtWeight.Location = new System.Drawing.Point(263, 224);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtWeight.Properties.Appearance.Options.UseFont = true;
            this.txtWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWeight.ShowToolTips = false;
            this.txtWeight.Size = new System.Drawing.Size(103, 20);
            this.txtWeight.StyleController = this.layoutControl1;
            this.txtWeight.TabIndex = 4;
            // 
            // spinEditDecimalGrade
            // 
            this.spinEditDecimalGrade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDecimalGrade.Location = new System.Drawing.Point(465, 136);
            this.spinEditDecimalGrade.Name = "spinEditDecimalGrade";
            this.spinEditDecimalGrade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEditDecimalGrade.Properties.Appearance.Options.UseFont = true;
            this.spinEditDecimalGrade.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEditDecimalGrade.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinEditDecimalGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDecimalGrade.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEditDecimalGrade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEditDecimalGrade.Properties.NullText = "?";
            this.spinEditDecimalGrade.Size = new System.Drawing.Size(194, 32);
            this.spinEditDecimalGrade.StyleController = this.layoutControl1;
            this.spinEditDecimalGrade.TabIndex = 15;
            this.spinEditDecimalGrade.EditValueChanged += new System.EventHandler(this.txtDecimalGrade_Leave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.GradeControl,
            this.layoutControlGroup3,
            this.DecimalGrade,
            this.compactRemarksLayoutControlItem,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(671, 596);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblPupilname,
            this.layoutControlItem2,
            this.lblMark});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(651, 124);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lblPupilname
            // 
            this.lblPupilname.AllowHotTrack = false;
            this.lblPupilname.AppearanceItemCaption.FontSizeDelta = 4;
            this.lblPupilname.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblPupilname.AppearanceItemCaption.Options.UseFont = true;
            this.lblPupilname.Location = new System.Drawing.Point(104, 0);
            this.lblPupilname.Name = "lblPupilname";
            this.lblPupilname.Size = new System.Drawing.Size(273, 124);
            this.lblPupilname.TextSize = new System.Drawing.Size(150, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.picPupil;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(104, 124);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 124);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(104, 124);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lblMark
            // 
            this.lblMark.AllowHotTrack = false;
            this.lblMark.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMark.AppearanceItemCaption.Options.UseFont = true;
            this.lblMark.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblMark.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMark.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMark.Location = new System.Drawing.Point(377, 0);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(274, 124);
            this.lblMark.Text = "Weight";
            this.lblMark.TextSize = new System.Drawing.Size(150, 77);
            // 
            // GradeControl
            // 
            this.GradeControl.Control = this.selectMarkUsercontrol;
            this.GradeControl.Location = new System.Drawing.Point(358, 227);
            this.GradeControl.Name = "GradeControl";
            this.GradeControl.Size = new System.Drawing.Size(293, 298);
            this.GradeControl.TextSize = new System.Drawing.Size(0, 0);
            this.GradeControl.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 124);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup3.Size = new System.Drawing.Size(358, 416);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtNote;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(358, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(358, 80);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(358, 280);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Note";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cboSubject;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 44);
            this.layoutControlItem3.Text = "Fach";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cboCategory;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(358, 44);
            this.layoutControlItem6.Text = "Kategorie";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDate;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem4.Text = "Datum";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtWeight;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "Gewichtung";
            this.layoutControlItem5.Location = new System.Drawing.Point(179, 88);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem5.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem5.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem5.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem5.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem5.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem5.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem5.Text = "Gewichtung";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtDescription;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Text = "Text";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 13);
            // 
            // DecimalGrade
            // 
            this.DecimalGrade.Control = this.spinEditDecimalGrade;
            this.DecimalGrade.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DecimalGrade.Location = new System.Drawing.Point(358, 124);
            this.DecimalGrade.Name = "DecimalGrade";
            this.DecimalGrade.Size = new System.Drawing.Size(293, 36);
            this.DecimalGrade.Text = "Decimal Grad";
            this.DecimalGrade.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DecimalGrade.TextSize = new System.Drawing.Size(90, 13);
            this.DecimalGrade.TextToControlDistance = 5;
            this.DecimalGrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // compactRemarksLayoutControlItem
            // 
            this.compactRemarksLayoutControlItem.Control = this.txtCompactNote;
            this.compactRemarksLayoutControlItem.Location = new System.Drawing.Point(358, 160);
            this.compactRemarksLayoutControlItem.Name = "compactRemarksLayoutControlItem";
            this.compactRemarksLayoutControlItem.Size = new System.Drawing.Size(293, 67);
            this.compactRemarksLayoutControlItem.Text = "Bemerkungen";
            this.compactRemarksLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.compactRemarksLayoutControlItem.TextSize = new System.Drawing.Size(90, 13);
            this.compactRemarksLayoutControlItem.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmdCancel;
            this.layoutControlItem7.Location = new System.Drawing.Point(547, 550);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmd_Ok;
            this.layoutControlItem9.Location = new System.Drawing.Point(443, 550);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.deleteMarkButton;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 550);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(144, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(144, 550);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(299, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 540);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(651, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(358, 525);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(293, 15);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MarkEditForm
            // 
            this.AcceptButton = this.cmd_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(671, 596);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.SvgImage = global::Flags.SvgImageResources.main_classview;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarkEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mark";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCompactNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPupil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDecimalGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPupilname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GradeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecimalGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compactRemarksLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.DateEdit txtDate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboSubject;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton cmd_Ok;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.PictureEdit picPupil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem lblPupilname;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private global::App.PupilMarks.SelectMarkControl selectMarkUsercontrol;
        private DevExpress.XtraLayout.LayoutControlItem GradeControl;
        private DevExpress.XtraLayout.SimpleLabelItem lblMark;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem DecimalGrade;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit txtCompactNote;
        private DevExpress.XtraLayout.LayoutControlItem compactRemarksLayoutControlItem;
        private DevExpress.XtraEditors.SimpleButton deleteMarkButton;
        private DevExpress.XtraEditors.SpinEdit spinEditDecimalGrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}

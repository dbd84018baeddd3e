namespace App.Classroom
{
    partial class PupilEntryDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PupilEntryDialog));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmd_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.uatUsercontrol = new SeatingPlans.AttachmentControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtTargetDate = new DevExpress.XtraEditors.DateEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.txtToDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDate = new DevExpress.XtraEditors.DateEdit();
            this.cboSubject = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cboCategory = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.sharedImageCollection1 = new DevExpress.Utils.SharedImageCollection(this.components);
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.chkExcused = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreateReminder = new DevExpress.XtraEditors.CheckEdit();
            this.chkGraded = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExcused = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTargetDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcused.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGraded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcused)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTargetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmd_Ok);
            this.layoutControl1.Controls.Add(this.cmdCancel);
            this.layoutControl1.Controls.Add(this.uatUsercontrol);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtTargetDate);
            this.layoutControl1.Controls.Add(this.txtValue);
            this.layoutControl1.Controls.Add(this.txtToDate);
            this.layoutControl1.Controls.Add(this.txtDate);
            this.layoutControl1.Controls.Add(this.cboSubject);
            this.layoutControl1.Controls.Add(this.cboCategory);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.chkExcused);
            this.layoutControl1.Controls.Add(this.chkCreateReminder);
            this.layoutControl1.Controls.Add(this.chkGraded);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1061, 473, 723, 587);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(797, 584);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmd_Ok
            // 
            this.cmd_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_Ok.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmd_Ok.Location = new System.Drawing.Point(581, 550);
            this.cmd_Ok.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.Name = "cmd_Ok";
            this.cmd_Ok.Size = new System.Drawing.Size(100, 22);
            this.cmd_Ok.StyleController = this.layoutControl1;
            this.cmd_Ok.TabIndex = 2;
            this.cmd_Ok.Text = "Ok";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmdCancel.Location = new System.Drawing.Point(685, 550);
            this.cmdCancel.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 22);
            this.cmdCancel.StyleController = this.layoutControl1;
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            // 
            // uatUsercontrol
            // 
            this.uatUsercontrol.CopyAttachmentsToDocumentDirectory = false;
            this.uatUsercontrol.CreateUserAttachmentFunc = null;
            this.uatUsercontrol.Location = new System.Drawing.Point(417, 24);
            this.uatUsercontrol.Name = "uatUsercontrol";
            this.uatUsercontrol.Size = new System.Drawing.Size(356, 510);
            this.uatUsercontrol.TabIndex = 15;
            this.uatUsercontrol.Uats = null;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 266);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(388, 280);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 11;
            // 
            // txtTargetDate
            // 
            this.txtTargetDate.EditValue = null;
            this.txtTargetDate.Location = new System.Drawing.Point(277, 226);
            this.txtTargetDate.Name = "txtTargetDate";
            this.txtTargetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTargetDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTargetDate.Size = new System.Drawing.Size(123, 20);
            this.txtTargetDate.StyleController = this.layoutControl1;
            this.txtTargetDate.TabIndex = 10;
            // 
            // txtValue
            // 
            this.txtValue.EditValue = 0F;
            this.txtValue.Location = new System.Drawing.Point(77, 154);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValue.Size = new System.Drawing.Size(77, 20);
            this.txtValue.StyleController = this.layoutControl1;
            this.txtValue.TabIndex = 9;
            // 
            // txtToDate
            // 
            this.txtToDate.EditValue = null;
            this.txtToDate.Location = new System.Drawing.Point(277, 130);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtToDate.Size = new System.Drawing.Size(123, 20);
            this.txtToDate.StyleController = this.layoutControl1;
            this.txtToDate.TabIndex = 8;
            // 
            // txtDate
            // 
            this.txtDate.EditValue = null;
            this.txtDate.Location = new System.Drawing.Point(77, 130);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate.Size = new System.Drawing.Size(131, 20);
            this.txtDate.StyleController = this.layoutControl1;
            this.txtDate.TabIndex = 7;
            // 
            // cboSubject
            // 
            this.cboSubject.Location = new System.Drawing.Point(77, 106);
            this.cboSubject.Name = "cboSubject";
            this.cboSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSubject.Size = new System.Drawing.Size(323, 20);
            this.cboSubject.StyleController = this.layoutControl1;
            this.cboSubject.TabIndex = 6;
            // 
            // cboCategory
            // 
            this.cboCategory.Location = new System.Drawing.Point(77, 12);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.Properties.Appearance.Options.UseFont = true;
            this.cboCategory.Properties.AppearanceDropDown.FontSizeDelta = 6;
            this.cboCategory.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Properties.LargeImages = this.sharedImageCollection1;
            this.cboCategory.Size = new System.Drawing.Size(323, 66);
            this.cboCategory.StyleController = this.layoutControl1;
            this.cboCategory.TabIndex = 5;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // sharedImageCollection1
            // 
            // 
            // 
            // 
            this.sharedImageCollection1.ImageSource.ImageSize = new System.Drawing.Size(64, 64);
            this.sharedImageCollection1.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("sharedImageCollection1.ImageSource.ImageStream")));
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._0_btn_check_off_disable, "_0_btn_check_off_disable", typeof(Selriro.Resources.PupilentryimagesResources), 0);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(0, "_0_btn_check_off_disable");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._1_ic_menu_compose, "_1_ic_menu_compose", typeof(Selriro.Resources.PupilentryimagesResources), 1);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(1, "_1_ic_menu_compose");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._2_ic_absence, "_2_ic_absence", typeof(Selriro.Resources.PupilentryimagesResources), 2);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(2, "_2_ic_absence");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._3_ic_away, "_3_ic_away", typeof(Selriro.Resources.PupilentryimagesResources), 3);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(3, "_3_ic_away");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._4_ic_homework, "_4_ic_homework", typeof(Selriro.Resources.PupilentryimagesResources), 4);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(4, "_4_ic_homework");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._5_ic_good, "_5_ic_good", typeof(Selriro.Resources.PupilentryimagesResources), 5);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(5, "_5_ic_good");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._6_ic_bad, "_6_ic_bad", typeof(Selriro.Resources.PupilentryimagesResources), 6);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(6, "_6_ic_bad");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._7_ic_info, "_7_ic_info", typeof(Selriro.Resources.PupilentryimagesResources), 7);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(7, "_7_ic_info");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._8_ic_questionmark, "_8_ic_questionmark", typeof(Selriro.Resources.PupilentryimagesResources), 8);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(8, "_8_ic_questionmark");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._9_alert_dialog_icon, "_9_alert_dialog_icon", typeof(Selriro.Resources.PupilentryimagesResources), 9);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(9, "_9_alert_dialog_icon");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._10_ic_birthdays, "_10_ic_birthdays", typeof(Selriro.Resources.PupilentryimagesResources), 10);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(10, "_10_ic_birthdays");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._11_ic_writing, "_11_ic_writing", typeof(Selriro.Resources.PupilentryimagesResources), 11);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(11, "_11_ic_writing");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._12_ic_alarm, "_12_ic_alarm", typeof(Selriro.Resources.PupilentryimagesResources), 12);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(12, "_12_ic_alarm");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._13_ic_timer, "_13_ic_timer", typeof(Selriro.Resources.PupilentryimagesResources), 13);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(13, "_13_ic_timer");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._14_ic_flash, "_14_ic_flash", typeof(Selriro.Resources.PupilentryimagesResources), 14);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(14, "_14_ic_flash");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._15_ic_clip, "_15_ic_clip", typeof(Selriro.Resources.PupilentryimagesResources), 15);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(15, "_15_ic_clip");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._16_ic_student_phone, "_16_ic_student_phone", typeof(Selriro.Resources.PupilentryimagesResources), 16);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(16, "_16_ic_student_phone");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._17_ic_random_students, "_17_ic_random_students", typeof(Selriro.Resources.PupilentryimagesResources), 17);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(17, "_17_ic_random_students");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._18_ic_smiley_chat, "_18_ic_smiley_chat", typeof(Selriro.Resources.PupilentryimagesResources), 18);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(18, "_18_ic_smiley_chat");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._19_ic_smiley_question, "_19_ic_smiley_question", typeof(Selriro.Resources.PupilentryimagesResources), 19);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(19, "_19_ic_smiley_question");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._20_ic_smiley_idea, "_20_ic_smiley_idea", typeof(Selriro.Resources.PupilentryimagesResources), 20);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(20, "_20_ic_smiley_idea");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._21_ic_smiley_smile, "_21_ic_smiley_smile", typeof(Selriro.Resources.PupilentryimagesResources), 21);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(21, "_21_ic_smiley_smile");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._22_ic_smiley_sleepy, "_22_ic_smiley_sleepy", typeof(Selriro.Resources.PupilentryimagesResources), 22);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(22, "_22_ic_smiley_sleepy");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._23_ic_smiley_angry, "_23_ic_smiley_angry", typeof(Selriro.Resources.PupilentryimagesResources), 23);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(23, "_23_ic_smiley_angry");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._24_ic_smiley_unhappy, "_24_ic_smiley_unhappy", typeof(Selriro.Resources.PupilentryimagesResources), 24);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(24, "_24_ic_smiley_unhappy");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._25_ic_star, "_25_ic_star", typeof(Selriro.Resources.PupilentryimagesResources), 25);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(25, "_25_ic_star");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._26_ic_star_half, "_26_ic_star_half", typeof(Selriro.Resources.PupilentryimagesResources), 26);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(26, "_26_ic_star_half");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._27_ic_star_none, "_27_ic_star_none", typeof(Selriro.Resources.PupilentryimagesResources), 27);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(27, "_27_ic_star_none");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._28_ic_cloud, "_28_ic_cloud", typeof(Selriro.Resources.PupilentryimagesResources), 28);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(28, "_28_ic_cloud");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._29_ic_hears_music, "_29_ic_hears_music", typeof(Selriro.Resources.PupilentryimagesResources), 29);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(29, "_29_ic_hears_music");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._30_ic_airplane, "_30_ic_airplane", typeof(Selriro.Resources.PupilentryimagesResources), 30);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(30, "_30_ic_airplane");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._31_ic_gaming, "_31_ic_gaming", typeof(Selriro.Resources.PupilentryimagesResources), 31);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(31, "_31_ic_gaming");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._32_ic_wc, "_32_ic_wc", typeof(Selriro.Resources.PupilentryimagesResources), 32);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(32, "_32_ic_wc");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._33_ic_schwimmen, "_33_ic_schwimmen", typeof(Selriro.Resources.PupilentryimagesResources), 33);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(33, "_33_ic_schwimmen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._34_ic_streckentauchen, "_34_ic_streckentauchen", typeof(Selriro.Resources.PupilentryimagesResources), 34);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(34, "_34_ic_streckentauchen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._35_ic_gegenstand_tauchen, "_35_ic_gegenstand_tauchen", typeof(Selriro.Resources.PupilentryimagesResources), 35);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(35, "_35_ic_gegenstand_tauchen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._36_ic_sprung, "_36_ic_sprung", typeof(Selriro.Resources.PupilentryimagesResources), 36);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(36, "_36_ic_sprung");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._37_ic_baderegeln, "_37_ic_baderegeln", typeof(Selriro.Resources.PupilentryimagesResources), 37);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(37, "_37_ic_baderegeln");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._38_ic_gold, "_38_ic_gold", typeof(Selriro.Resources.PupilentryimagesResources), 38);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(38, "_38_ic_gold");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._39_ic_silber, "_39_ic_silber", typeof(Selriro.Resources.PupilentryimagesResources), 39);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(39, "_39_ic_silber");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._40_ic_bronze, "_40_ic_bronze", typeof(Selriro.Resources.PupilentryimagesResources), 40);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(40, "_40_ic_bronze");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._41_ic_seepferdchen, "_41_ic_seepferdchen", typeof(Selriro.Resources.PupilentryimagesResources), 41);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(41, "_41_ic_seepferdchen");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._42_ic_number_one, "_42_ic_number_one", typeof(Selriro.Resources.PupilentryimagesResources), 42);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(42, "_42_ic_number_one");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._43_ic_number_two, "_43_ic_number_two", typeof(Selriro.Resources.PupilentryimagesResources), 43);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(43, "_43_ic_number_two");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._44_ic_number_three, "_44_ic_number_three", typeof(Selriro.Resources.PupilentryimagesResources), 44);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(44, "_44_ic_number_three");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._45_ic_number_four, "_45_ic_number_four", typeof(Selriro.Resources.PupilentryimagesResources), 45);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(45, "_45_ic_number_four");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._46_ic_number_five, "_46_ic_number_five", typeof(Selriro.Resources.PupilentryimagesResources), 46);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(46, "_46_ic_number_five");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._47_ic_number_six, "_47_ic_number_six", typeof(Selriro.Resources.PupilentryimagesResources), 47);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(47, "_47_ic_number_six");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._48_ic_minus_two, "_48_ic_minus_two", typeof(Selriro.Resources.PupilentryimagesResources), 48);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(48, "_48_ic_minus_two");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._49_ic_minus_one, "_49_ic_minus_one", typeof(Selriro.Resources.PupilentryimagesResources), 49);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(49, "_49_ic_minus_one");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._50_ic_zero, "_50_ic_zero", typeof(Selriro.Resources.PupilentryimagesResources), 50);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(50, "_50_ic_zero");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._51_ic_plus_one, "_51_ic_plus_one", typeof(Selriro.Resources.PupilentryimagesResources), 51);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(51, "_51_ic_plus_one");
            this.sharedImageCollection1.ImageSource.InsertImage(global::Selriro.Resources.PupilentryimagesResources._52_ic_plus_two, "_52_ic_plus_two", typeof(Selriro.Resources.PupilentryimagesResources), 52);
            this.sharedImageCollection1.ImageSource.Images.SetKeyName(52, "_52_ic_plus_two");
            // 
            // sharedImageCollection1
            // 
            this.sharedImageCollection1.ParentControl = this;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(77, 82);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTitle.Properties.Appearance.Options.UseFont = true;
            this.txtTitle.Properties.MaxLength = 60;
            this.txtTitle.Size = new System.Drawing.Size(323, 20);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 4;
            // 
            // chkExcused
            // 
            this.chkExcused.Location = new System.Drawing.Point(12, 178);
            this.chkExcused.Name = "chkExcused";
            this.chkExcused.Properties.Caption = "Entschuldigt";
            this.chkExcused.Size = new System.Drawing.Size(388, 20);
            this.chkExcused.StyleController = this.layoutControl1;
            this.chkExcused.TabIndex = 12;
            // 
            // chkCreateReminder
            // 
            this.chkCreateReminder.Location = new System.Drawing.Point(12, 226);
            this.chkCreateReminder.Name = "chkCreateReminder";
            this.chkCreateReminder.Properties.Caption = "Erinnerung erstellen für Wiedervorlage am:";
            this.chkCreateReminder.Size = new System.Drawing.Size(196, 20);
            this.chkCreateReminder.StyleController = this.layoutControl1;
            this.chkCreateReminder.TabIndex = 13;
            this.chkCreateReminder.CheckedChanged += new System.EventHandler(this.chkCreateReminder_CheckedChanged);
            // 
            // chkGraded
            // 
            this.chkGraded.Location = new System.Drawing.Point(12, 202);
            this.chkGraded.Name = "chkGraded";
            this.chkGraded.Properties.Caption = "Bewertet";
            this.chkGraded.Size = new System.Drawing.Size(388, 20);
            this.chkGraded.StyleController = this.layoutControl1;
            this.chkGraded.TabIndex = 16;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItemValue,
            this.layoutControlItemToDate,
            this.layoutControlItem8,
            this.layoutControlGroup2,
            this.layoutControlItemExcused,
            this.layoutControlItem10,
            this.layoutItemTargetDate,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.simpleSeparator1,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(797, 584);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cboSubject;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem3.Text = "Fach:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDate;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem4.Text = "Datum:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemValue
            // 
            this.layoutControlItemValue.Control = this.txtValue;
            this.layoutControlItemValue.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItemValue.Name = "layoutControlItemValue";
            this.layoutControlItemValue.Size = new System.Drawing.Size(146, 24);
            this.layoutControlItemValue.Text = "Wert:";
            this.layoutControlItemValue.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItemToDate
            // 
            this.layoutControlItemToDate.Control = this.txtToDate;
            this.layoutControlItemToDate.Location = new System.Drawing.Point(200, 118);
            this.layoutControlItemToDate.Name = "layoutControlItemToDate";
            this.layoutControlItemToDate.Size = new System.Drawing.Size(192, 24);
            this.layoutControlItemToDate.Text = "bis";
            this.layoutControlItemToDate.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtDescription;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(392, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(392, 36);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(392, 300);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Beschreibung";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.layoutControlGroup2.Location = new System.Drawing.Point(393, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(384, 538);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.uatUsercontrol;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(360, 514);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItemExcused
            // 
            this.layoutControlItemExcused.Control = this.chkExcused;
            this.layoutControlItemExcused.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItemExcused.Name = "layoutControlItemExcused";
            this.layoutControlItemExcused.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItemExcused.Text = "layoutControlItemExcused";
            this.layoutControlItemExcused.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExcused.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkCreateReminder;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutItemTargetDate
            // 
            this.layoutItemTargetDate.Control = this.txtTargetDate;
            this.layoutItemTargetDate.Location = new System.Drawing.Point(200, 214);
            this.layoutItemTargetDate.Name = "layoutItemTargetDate";
            this.layoutItemTargetDate.Size = new System.Drawing.Size(192, 24);
            this.layoutItemTargetDate.Text = "am";
            this.layoutItemTargetDate.TextSize = new System.Drawing.Size(53, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(146, 142);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(246, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkGraded;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(392, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1, 538);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cboCategory;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(392, 70);
            this.layoutControlItem2.Text = "Kategorie:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem1.Text = "Titel:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmdCancel;
            this.layoutControlItem12.Location = new System.Drawing.Point(673, 538);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cmd_Ok;
            this.layoutControlItem13.Location = new System.Drawing.Point(569, 538);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 538);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(569, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PupilEntryDialog
            // 
            this.AcceptButton = this.cmd_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(797, 584);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.SvgImage = global::Flags.SvgImageResources.main_pupilentry;
            this.MinimizeBox = false;
            this.Name = "PupilentryUC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eintrag";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sharedImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcused.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGraded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcused)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTargetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.DateEdit txtTargetDate;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.DateEdit txtToDate;
        private DevExpress.XtraEditors.DateEdit txtDate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboSubject;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.CheckEdit chkCreateReminder;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTargetDate;
        private DevExpress.XtraEditors.SimpleButton cmd_Ok;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private SeatingPlans.AttachmentControl uatUsercontrol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit chkExcused;
        private DevExpress.XtraEditors.CheckEdit chkGraded;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExcused;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection1;
    }
}

namespace App.Classroom {
    partial class MarkEditForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pupilPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.pupilNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.markLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.markComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.subjectLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.subjectComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.categoryLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.categorieComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.descriptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.weightLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.weightSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.noteLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.noteMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.markerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.markerLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.statusLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.statusValueLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pointsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.maxPointsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.serieLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pupilPictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pupilPictureEdit
            // 
            this.pupilPictureEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.pupilPictureEdit.Location = new System.Drawing.Point(52, 12);
            this.pupilPictureEdit.Name = "pupilPictureEdit";
            this.pupilPictureEdit.Properties.ReadOnly = true;
            this.pupilPictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pupilPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pupilPictureEdit.Size = new System.Drawing.Size(100, 96);
            this.pupilPictureEdit.TabIndex = 0;
            // 
            // pupilNameLabelControl
            // 
            this.pupilNameLabelControl.Appearance.Options.UseTextOptions = true;
            this.pupilNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pupilNameLabelControl.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.pupilNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.pupilNameLabelControl.Location = new System.Drawing.Point(12, 134);
            this.pupilNameLabelControl.Name = "pupilNameLabelControl";
            this.pupilNameLabelControl.Size = new System.Drawing.Size(180, 13);
            this.pupilNameLabelControl.TabIndex = 1;
            this.pupilNameLabelControl.Text = "..";
            // 
            // markLabelControl
            // 
            this.markLabelControl.Location = new System.Drawing.Point(221, 15);
            this.markLabelControl.Name = "markLabelControl";
            this.markLabelControl.Size = new System.Drawing.Size(27, 13);
            this.markLabelControl.TabIndex = 2;
            this.markLabelControl.Text = "Note:";
            // 
            // markComboBoxEdit
            // 
            this.markComboBoxEdit.Location = new System.Drawing.Point(313, 12);
            this.markComboBoxEdit.Name = "markComboBoxEdit";
            this.markComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.markComboBoxEdit.Size = new System.Drawing.Size(229, 20);
            this.markComboBoxEdit.TabIndex = 3;
            // 
            // subjectLabelControl
            // 
            this.subjectLabelControl.Location = new System.Drawing.Point(221, 44);
            this.subjectLabelControl.Name = "subjectLabelControl";
            this.subjectLabelControl.Size = new System.Drawing.Size(27, 13);
            this.subjectLabelControl.TabIndex = 4;
            this.subjectLabelControl.Text = "Fach:";
            // 
            // subjectComboBoxEdit
            // 
            this.subjectComboBoxEdit.Location = new System.Drawing.Point(313, 41);
            this.subjectComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.subjectComboBoxEdit.Name = "subjectComboBoxEdit";
            this.subjectComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.subjectComboBoxEdit.Properties.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.subjectComboBoxEdit_DrawItem);
            this.subjectComboBoxEdit.Size = new System.Drawing.Size(229, 20);
            this.subjectComboBoxEdit.TabIndex = 5;
            // 
            // categoryLabelControl
            // 
            this.categoryLabelControl.Location = new System.Drawing.Point(221, 73);
            this.categoryLabelControl.Name = "categoryLabelControl";
            this.categoryLabelControl.Size = new System.Drawing.Size(50, 13);
            this.categoryLabelControl.TabIndex = 6;
            this.categoryLabelControl.Text = "Kategorie:";
            // 
            // categorieComboBoxEdit
            // 
            this.categorieComboBoxEdit.Location = new System.Drawing.Point(313, 70);
            this.categorieComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.categorieComboBoxEdit.Name = "categorieComboBoxEdit";
            this.categorieComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categorieComboBoxEdit.Size = new System.Drawing.Size(229, 20);
            this.categorieComboBoxEdit.TabIndex = 7;
            // 
            // descriptionLabelControl
            // 
            this.descriptionLabelControl.Location = new System.Drawing.Point(221, 102);
            this.descriptionLabelControl.Name = "descriptionLabelControl";
            this.descriptionLabelControl.Size = new System.Drawing.Size(64, 13);
            this.descriptionLabelControl.TabIndex = 8;
            this.descriptionLabelControl.Text = "Bezeichnung:";
            // 
            // descriptionTextEdit
            // 
            this.descriptionTextEdit.Location = new System.Drawing.Point(313, 99);
            this.descriptionTextEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.descriptionTextEdit.Name = "descriptionTextEdit";
            this.descriptionTextEdit.Properties.MaxLength = 160;
            this.descriptionTextEdit.Size = new System.Drawing.Size(229, 20);
            this.descriptionTextEdit.TabIndex = 9;
            // 
            // dateDateEdit
            // 
            this.dateDateEdit.EditValue = null;
            this.dateDateEdit.Location = new System.Drawing.Point(313, 128);
            this.dateDateEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.dateDateEdit.Name = "dateDateEdit";
            this.dateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDateEdit.Size = new System.Drawing.Size(229, 20);
            this.dateDateEdit.TabIndex = 10;
            // 
            // dateLabelControl
            // 
            this.dateLabelControl.Location = new System.Drawing.Point(221, 131);
            this.dateLabelControl.Name = "dateLabelControl";
            this.dateLabelControl.Size = new System.Drawing.Size(35, 13);
            this.dateLabelControl.TabIndex = 11;
            this.dateLabelControl.Text = "Datum:";
            // 
            // weightLabelControl
            // 
            this.weightLabelControl.Location = new System.Drawing.Point(221, 160);
            this.weightLabelControl.Name = "weightLabelControl";
            this.weightLabelControl.Size = new System.Drawing.Size(60, 13);
            this.weightLabelControl.TabIndex = 12;
            this.weightLabelControl.Text = "Fraktionswert:";
            // 
            // weightSpinEdit
            // 
            this.weightSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.weightSpinEdit.Location = new System.Drawing.Point(313, 157);
            this.weightSpinEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.weightSpinEdit.Name = "weightSpinEdit";
            this.weightSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.weightSpinEdit.Properties.Mask.EditMask = "p2";
            this.weightSpinEdit.Properties.MaxLength = 7;
            this.weightSpinEdit.Size = new System.Drawing.Size(229, 20);
            this.weightSpinEdit.TabIndex = 13;
            // 
            // noteLabelControl
            // 
            this.noteLabelControl.Location = new System.Drawing.Point(221, 188);
            this.noteLabelControl.Name = "noteLabelControl";
            this.noteLabelControl.Size = new System.Drawing.Size(57, 13);
            this.noteLabelControl.TabIndex = 14;
            this.noteLabelControl.Text = "Anmerkung:";
            // 
            // noteMemoEdit
            // 
            this.noteMemoEdit.Location = new System.Drawing.Point(313, 186);
            this.noteMemoEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.noteMemoEdit.Name = "noteMemoEdit";
            this.noteMemoEdit.Size = new System.Drawing.Size(229, 55);
            this.noteMemoEdit.TabIndex = 15;
            // 
            // markerTextEdit
            // 
            this.markerTextEdit.Location = new System.Drawing.Point(313, 250);
            this.markerTextEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.markerTextEdit.Name = "markerTextEdit";
            this.markerTextEdit.Properties.MaxLength = 1;
            this.markerTextEdit.Size = new System.Drawing.Size(229, 20);
            this.markerTextEdit.TabIndex = 17;
            // 
            // markerLabelControl
            // 
            this.markerLabelControl.Location = new System.Drawing.Point(221, 253);
            this.markerLabelControl.Name = "markerLabelControl";
            this.markerLabelControl.Size = new System.Drawing.Size(37, 13);
            this.markerLabelControl.TabIndex = 16;
            this.markerLabelControl.Text = "Prüfer:";
            // 
            // statusLabelControl
            // 
            this.statusLabelControl.Location = new System.Drawing.Point(221, 345);
            this.statusLabelControl.Name = "statusLabelControl";
            this.statusLabelControl.Size = new System.Drawing.Size(35, 13);
            this.statusLabelControl.TabIndex = 18;
            this.statusLabelControl.Text = "Status:";
            // 
            // statusValueLabelControl
            // 
            this.statusValueLabelControl.Location = new System.Drawing.Point(313, 345);
            this.statusValueLabelControl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.statusValueLabelControl.Name = "statusValueLabelControl";
            this.statusValueLabelControl.Size = new System.Drawing.Size(90, 13);
            this.statusValueLabelControl.TabIndex = 19;
            this.statusValueLabelControl.Text = "..";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(467, 401);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 20;
            this.cancelButton.Text = "Abbrechen";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(386, 401);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 21;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(313, 279);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "..";
            // 
            // pointsLabelControl
            // 
            this.pointsLabelControl.Location = new System.Drawing.Point(221, 279);
            this.pointsLabelControl.Name = "pointsLabelControl";
            this.pointsLabelControl.Size = new System.Drawing.Size(37, 13);
            this.pointsLabelControl.TabIndex = 22;
            this.pointsLabelControl.Text = "Punkte:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(313, 301);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "..";
            // 
            // maxPointsLabelControl
            // 
            this.maxPointsLabelControl.Location = new System.Drawing.Point(221, 301);
            this.maxPointsLabelControl.Name = "maxPointsLabelControl";
            this.maxPointsLabelControl.Size = new System.Drawing.Size(77, 13);
            this.maxPointsLabelControl.TabIndex = 24;
            this.maxPointsLabelControl.Text = "Max. Punkte:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(313, 323);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "..";
            // 
            // serieLabelControl
            // 
            this.serieLabelControl.Location = new System.Drawing.Point(221, 323);
            this.serieLabelControl.Name = "serieLabelControl";
            this.serieLabelControl.Size = new System.Drawing.Size(72, 13);
            this.serieLabelControl.TabIndex = 26;
            this.serieLabelControl.Text = "Lernaufgabe:";
            // 
            // MarkEditForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(554, 436);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.serieLabelControl);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.maxPointsLabelControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pointsLabelControl);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.statusValueLabelControl);
            this.Controls.Add(this.statusLabelControl);
            this.Controls.Add(this.markerTextEdit);
            this.Controls.Add(this.markerLabelControl);
            this.Controls.Add(this.noteMemoEdit);
            this.Controls.Add(this.noteLabelControl);
            this.Controls.Add(this.weightSpinEdit);
            this.Controls.Add(this.weightLabelControl);
            this.Controls.Add(this.dateLabelControl);
            this.Controls.Add(this.dateDateEdit);
            this.Controls.Add(this.descriptionTextEdit);
            this.Controls.Add(this.descriptionLabelControl);
            this.Controls.Add(this.categorieComboBoxEdit);
            this.Controls.Add(this.categoryLabelControl);
            this.Controls.Add(this.subjectComboBoxEdit);
            this.Controls.Add(this.subjectLabelControl);
            this.Controls.Add(this.markComboBoxEdit);
            this.Controls.Add(this.markLabelControl);
            this.Controls.Add(this.pupilNameLabelControl);
            this.Controls.Add(this.pupilPictureEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarkEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Note";
            ((System.ComponentModel.ISupportInitialize)(this.pupilPictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorieComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pupilPictureEdit;
        private DevExpress.XtraEditors.LabelControl pupilNameLabelControl;
        private DevExpress.XtraEditors.LabelControl markLabelControl;
        private DevExpress.XtraEditors.ImageComboBoxEdit markComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl subjectLabelControl;
        private DevExpress.XtraEditors.ImageComboBoxEdit subjectComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl categoryLabelControl;
        private DevExpress.XtraEditors.ImageComboBoxEdit categorieComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl descriptionLabelControl;
        private DevExpress.XtraEditors.TextEdit descriptionTextEdit;
        private DevExpress.XtraEditors.DateEdit dateDateEdit;
        private DevExpress.XtraEditors.LabelControl dateLabelControl;
        private DevExpress.XtraEditors.LabelControl weightLabelControl;
        private DevExpress.XtraEditors.SpinEdit weightSpinEdit;
        private DevExpress.XtraEditors.LabelControl noteLabelControl;
        private DevExpress.XtraEditors.MemoEdit noteMemoEdit;
        private DevExpress.XtraEditors.TextEdit markerTextEdit;
        private DevExpress.XtraEditors.LabelControl markerLabelControl;
        private DevExpress.XtraEditors.LabelControl statusLabelControl;
        private DevExpress.XtraEditors.LabelControl statusValueLabelControl;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl pointsLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl maxPointsLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl serieLabelControl;
    }
}

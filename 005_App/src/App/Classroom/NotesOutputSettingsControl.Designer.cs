namespace App.Classroom
{
    partial class NotesOutputSettingsControl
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.showMarksAvgsAsNameCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.showMarksAsNameForCalculatedEndNotesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.showMarksAsNameForEndNotesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.countOfDecimalPlacesSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.NotesOutputControllayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.imageComboBoxEdit1item = new DevExpress.XtraLayout.LayoutControlItem();
            this.countOfDecimalPlacesSpinEdititem = new DevExpress.XtraLayout.LayoutControlItem();
            this.showMarksAsNameForEndNotesCheckEdititem = new DevExpress.XtraLayout.LayoutControlItem();
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem = new DevExpress.XtraLayout.LayoutControlItem();
            this.showMarksAvgsAsNameCheckEdititem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAvgsAsNameCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForCalculatedEndNotesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForEndNotesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfDecimalPlacesSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesOutputControllayoutControl1ConvertedLayout)).BeginInit();
            this.NotesOutputControllayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfDecimalPlacesSpinEdititem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForEndNotesCheckEdititem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForCalculatedEndNotesCheckEdititem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAvgsAsNameCheckEdititem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // showMarksAvgsAsNameCheckEdit
            // 
            this.showMarksAvgsAsNameCheckEdit.Location = new System.Drawing.Point(12, 12);
            this.showMarksAvgsAsNameCheckEdit.Margin = new System.Windows.Forms.Padding(2);
            this.showMarksAvgsAsNameCheckEdit.Name = "showMarksAvgsAsNameCheckEdit";
            this.showMarksAvgsAsNameCheckEdit.Properties.Caption = "Zeugnisanzeige: Schnitte als Notenname";
            this.showMarksAvgsAsNameCheckEdit.Size = new System.Drawing.Size(344, 20);
            this.showMarksAvgsAsNameCheckEdit.StyleController = this.NotesOutputControllayoutControl1ConvertedLayout;
            this.showMarksAvgsAsNameCheckEdit.TabIndex = 0;
            // 
            // showMarksAsNameForCalculatedEndNotesCheckEdit
            // 
            this.showMarksAsNameForCalculatedEndNotesCheckEdit.Location = new System.Drawing.Point(12, 36);
            this.showMarksAsNameForCalculatedEndNotesCheckEdit.Margin = new System.Windows.Forms.Padding(2);
            this.showMarksAsNameForCalculatedEndNotesCheckEdit.Name = "showMarksAsNameForCalculatedEndNotesCheckEdit";
            this.showMarksAsNameForCalculatedEndNotesCheckEdit.Properties.Caption = "Zeugnisanzeige: Errechnete Endnoten als Notenname";
            this.showMarksAsNameForCalculatedEndNotesCheckEdit.Size = new System.Drawing.Size(344, 20);
            this.showMarksAsNameForCalculatedEndNotesCheckEdit.StyleController = this.NotesOutputControllayoutControl1ConvertedLayout;
            this.showMarksAsNameForCalculatedEndNotesCheckEdit.TabIndex = 1;
            // 
            // showMarksAsNameForEndNotesCheckEdit
            // 
            this.showMarksAsNameForEndNotesCheckEdit.Location = new System.Drawing.Point(12, 60);
            this.showMarksAsNameForEndNotesCheckEdit.Margin = new System.Windows.Forms.Padding(2);
            this.showMarksAsNameForEndNotesCheckEdit.Name = "showMarksAsNameForEndNotesCheckEdit";
            this.showMarksAsNameForEndNotesCheckEdit.Properties.Caption = "Zeugnisanzeige: Endnoten als Notenname";
            this.showMarksAsNameForEndNotesCheckEdit.Size = new System.Drawing.Size(344, 20);
            this.showMarksAsNameForEndNotesCheckEdit.StyleController = this.NotesOutputControllayoutControl1ConvertedLayout;
            this.showMarksAsNameForEndNotesCheckEdit.TabIndex = 2;
            // 
            // countOfDecimalPlacesSpinEdit
            // 
            this.countOfDecimalPlacesSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.countOfDecimalPlacesSpinEdit.Location = new System.Drawing.Point(152, 101);
            this.countOfDecimalPlacesSpinEdit.Margin = new System.Windows.Forms.Padding(2);
            this.countOfDecimalPlacesSpinEdit.MaximumSize = new System.Drawing.Size(100, 0);
            this.countOfDecimalPlacesSpinEdit.MinimumSize = new System.Drawing.Size(100, 0);
            this.countOfDecimalPlacesSpinEdit.Name = "countOfDecimalPlacesSpinEdit";
            this.countOfDecimalPlacesSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.countOfDecimalPlacesSpinEdit.Properties.Mask.EditMask = "[0-9]";
            this.countOfDecimalPlacesSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.countOfDecimalPlacesSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.countOfDecimalPlacesSpinEdit.StyleController = this.NotesOutputControllayoutControl1ConvertedLayout;
            this.countOfDecimalPlacesSpinEdit.TabIndex = 3;
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(152, 125);
            this.imageComboBoxEdit1.MaximumSize = new System.Drawing.Size(200, 0);
            this.imageComboBoxEdit1.MinimumSize = new System.Drawing.Size(200, 0);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(200, 20);
            this.imageComboBoxEdit1.StyleController = this.NotesOutputControllayoutControl1ConvertedLayout;
            this.imageComboBoxEdit1.TabIndex = 5;
            // 
            // NotesOutputControllayoutControl1ConvertedLayout
            // 
            this.NotesOutputControllayoutControl1ConvertedLayout.Controls.Add(this.imageComboBoxEdit1);
            this.NotesOutputControllayoutControl1ConvertedLayout.Controls.Add(this.countOfDecimalPlacesSpinEdit);
            this.NotesOutputControllayoutControl1ConvertedLayout.Controls.Add(this.showMarksAsNameForEndNotesCheckEdit);
            this.NotesOutputControllayoutControl1ConvertedLayout.Controls.Add(this.showMarksAsNameForCalculatedEndNotesCheckEdit);
            this.NotesOutputControllayoutControl1ConvertedLayout.Controls.Add(this.showMarksAvgsAsNameCheckEdit);
            this.NotesOutputControllayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotesOutputControllayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.NotesOutputControllayoutControl1ConvertedLayout.Name = "NotesOutputControllayoutControl1ConvertedLayout";
            this.NotesOutputControllayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.NotesOutputControllayoutControl1ConvertedLayout.Size = new System.Drawing.Size(368, 223);
            this.NotesOutputControllayoutControl1ConvertedLayout.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.countOfDecimalPlacesSpinEdititem,
            this.showMarksAsNameForEndNotesCheckEdititem,
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem,
            this.showMarksAvgsAsNameCheckEdititem,
            this.emptySpaceItem1,
            this.imageComboBoxEdit1item,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(368, 223);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // imageComboBoxEdit1item
            // 
            this.imageComboBoxEdit1item.Control = this.imageComboBoxEdit1;
            this.imageComboBoxEdit1item.Location = new System.Drawing.Point(0, 113);
            this.imageComboBoxEdit1item.Name = "imageComboBoxEdit1item";
            this.imageComboBoxEdit1item.Size = new System.Drawing.Size(348, 24);
            this.imageComboBoxEdit1item.Text = "Zahlenformat";
            this.imageComboBoxEdit1item.TextLocation = DevExpress.Utils.Locations.Left;
            this.imageComboBoxEdit1item.TextSize = new System.Drawing.Size(128, 13);
            // 
            // countOfDecimalPlacesSpinEdititem
            // 
            this.countOfDecimalPlacesSpinEdititem.Control = this.countOfDecimalPlacesSpinEdit;
            this.countOfDecimalPlacesSpinEdititem.Location = new System.Drawing.Point(0, 89);
            this.countOfDecimalPlacesSpinEdititem.Name = "countOfDecimalPlacesSpinEdititem";
            this.countOfDecimalPlacesSpinEdititem.Size = new System.Drawing.Size(348, 24);
            this.countOfDecimalPlacesSpinEdititem.Text = "Anzahl der Nachkommastellen";
            this.countOfDecimalPlacesSpinEdititem.TextLocation = DevExpress.Utils.Locations.Left;
            this.countOfDecimalPlacesSpinEdititem.TextSize = new System.Drawing.Size(128, 13);
            // 
            // showMarksAsNameForEndNotesCheckEdititem
            // 
            this.showMarksAsNameForEndNotesCheckEdititem.Control = this.showMarksAsNameForEndNotesCheckEdit;
            this.showMarksAsNameForEndNotesCheckEdititem.Location = new System.Drawing.Point(0, 48);
            this.showMarksAsNameForEndNotesCheckEdititem.Name = "showMarksAsNameForEndNotesCheckEdititem";
            this.showMarksAsNameForEndNotesCheckEdititem.Size = new System.Drawing.Size(348, 24);
            this.showMarksAsNameForEndNotesCheckEdititem.TextSize = new System.Drawing.Size(0, 0);
            this.showMarksAsNameForEndNotesCheckEdititem.TextVisible = false;
            // 
            // showMarksAsNameForCalculatedEndNotesCheckEdititem
            // 
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem.Control = this.showMarksAsNameForCalculatedEndNotesCheckEdit;
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem.Location = new System.Drawing.Point(0, 24);
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem.Name = "showMarksAsNameForCalculatedEndNotesCheckEdititem";
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem.Size = new System.Drawing.Size(348, 24);
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem.TextSize = new System.Drawing.Size(0, 0);
            this.showMarksAsNameForCalculatedEndNotesCheckEdititem.TextVisible = false;
            // 
            // showMarksAvgsAsNameCheckEdititem
            // 
            this.showMarksAvgsAsNameCheckEdititem.Control = this.showMarksAvgsAsNameCheckEdit;
            this.showMarksAvgsAsNameCheckEdititem.Location = new System.Drawing.Point(0, 0);
            this.showMarksAvgsAsNameCheckEdititem.Name = "showMarksAvgsAsNameCheckEdititem";
            this.showMarksAvgsAsNameCheckEdititem.Size = new System.Drawing.Size(348, 24);
            this.showMarksAvgsAsNameCheckEdititem.TextSize = new System.Drawing.Size(0, 0);
            this.showMarksAvgsAsNameCheckEdititem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 137);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(348, 66);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 17);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 17);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(348, 17);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NotesOutputSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.NotesOutputControllayoutControl1ConvertedLayout);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "NotesOutputSettingsControl";
            this.Size = new System.Drawing.Size(368, 223);
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAvgsAsNameCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForCalculatedEndNotesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForEndNotesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfDecimalPlacesSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesOutputControllayoutControl1ConvertedLayout)).EndInit();
            this.NotesOutputControllayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countOfDecimalPlacesSpinEdititem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForEndNotesCheckEdititem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAsNameForCalculatedEndNotesCheckEdititem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showMarksAvgsAsNameCheckEdititem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit showMarksAvgsAsNameCheckEdit;
        private DevExpress.XtraEditors.CheckEdit showMarksAsNameForCalculatedEndNotesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit showMarksAsNameForEndNotesCheckEdit;
        private DevExpress.XtraEditors.SpinEdit countOfDecimalPlacesSpinEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControl NotesOutputControllayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem imageComboBoxEdit1item;
        private DevExpress.XtraLayout.LayoutControlItem countOfDecimalPlacesSpinEdititem;
        private DevExpress.XtraLayout.LayoutControlItem showMarksAsNameForEndNotesCheckEdititem;
        private DevExpress.XtraLayout.LayoutControlItem showMarksAsNameForCalculatedEndNotesCheckEdititem;
        private DevExpress.XtraLayout.LayoutControlItem showMarksAvgsAsNameCheckEdititem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}

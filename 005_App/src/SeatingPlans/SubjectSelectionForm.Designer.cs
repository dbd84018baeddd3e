namespace SeatingPlans
{
    partial class SubjectSelectionForm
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

        private void InitializeComponent()
        {
            this.subjectNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.newSubjectLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectionLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.subjectNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            this.SuspendLayout();
            // 
            // subjectNameTextEdit
            // 
            this.subjectNameTextEdit.Location = new System.Drawing.Point(91, 12);
            this.subjectNameTextEdit.Name = Localization.StringTable.CachedString567();
            this.subjectNameTextEdit.Size = new System.Drawing.Size(133, 20);
            this.subjectNameTextEdit.TabIndex = 0;
            this.subjectNameTextEdit.EditValueChanged += new System.EventHandler(this.handleSubjectNameTextEditEditValueChanged);
            // 
            // newSubjectLabelControl
            // 
            this.newSubjectLabelControl.Location = new System.Drawing.Point(16, 15);
            this.newSubjectLabelControl.Name = Localization.StringTable.CachedString568();
            this.newSubjectLabelControl.Size = new System.Drawing.Size(60, 13);
            this.newSubjectLabelControl.TabIndex = 1;
            this.newSubjectLabelControl.Text = Localization.StringTable.CachedString569();
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(230, 10);
            this.addButton.Name = Localization.StringTable.CachedString570();
            this.addButton.Size = new System.Drawing.Size(100, 22);
            this.addButton.TabIndex = 2;
            this.addButton.Text = Localization.StringTable.CachedString432();
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(1, 39);
            this.gridControl.MainView = this.mainView;
            this.gridControl.Name = Localization.StringTable.GetString164();
            this.gridControl.Size = new System.Drawing.Size(341, 413);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
            // 
            // mainView
            // 
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameColumn});
            this.mainView.GridControl = this.gridControl;
            this.mainView.Name = Localization.StringTable.CachedString571();
            this.mainView.OptionsBehavior.Editable = false;
            this.mainView.OptionsBehavior.ReadOnly = true;
            this.mainView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsView.ShowColumnHeaders = false;
            this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.OptionsView.ShowIndicator = false;
            this.mainView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.handleMainViewSelectionChanged);
            // 
            // nameColumn
            // 
            this.nameColumn.Caption = Localization.StringTable.GetString156();
            this.nameColumn.FieldName = Localization.StringTable.GetString156();
            this.nameColumn.Name = Localization.StringTable.CachedString572();
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(124, 458);
            this.okButton.Name = Localization.StringTable.GetString14();
            this.okButton.Size = new System.Drawing.Size(100, 22);
            this.okButton.TabIndex = 4;
            this.okButton.Text = Localization.StringTable.CachedString573();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(230, 458);
            this.cancelButton.Name = Localization.StringTable.GetString12();
            this.cancelButton.Size = new System.Drawing.Size(100, 22);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = Localization.StringTable.CachedString574();
            // 
            // selectionLabelControl
            // 
            this.selectionLabelControl.Location = new System.Drawing.Point(12, 469);
            this.selectionLabelControl.Name = Localization.StringTable.CachedString575();
            this.selectionLabelControl.Size = new System.Drawing.Size(63, 13);
            this.selectionLabelControl.TabIndex = 6;
            this.selectionLabelControl.Text = Localization.StringTable.CachedString576();
            // 
            // SubjectSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(342, 493);
            this.Controls.Add(this.selectionLabelControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.newSubjectLabelControl);
            this.Controls.Add(this.subjectNameTextEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Localization.StringTable.CachedString577();
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Localization.StringTable.CachedString578();
            ((System.ComponentModel.ISupportInitialize)(this.subjectNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit subjectNameTextEdit;
        private DevExpress.XtraEditors.LabelControl newSubjectLabelControl;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.LabelControl selectionLabelControl;
    }
}

namespace App.Classroom
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraGrid.Views.Base;
    using App.PupilMarks;
    using Entities;
    using Selriro.Resources;

    public class PupilGridControl : XtraUserControl
    {
        #region Fields

        private PupilCollection editValue;
        private SchoolClass schoolClass;
        private IContainer components;
        private GridControl gridControl;
        private GridView mainView;
        private SplitContainerControl splitContainerControl;
        private GridColumn idColumn;
        private GridColumn imageColumn;
        private GridColumn lastNameColumn;
        private GridColumn firstNameColumn;
        private GridColumn genderColumn;
        private GridColumn noteColumn;
        private GridColumn remarksColumn;
        private GridColumn birthdayColumn;
        private RepositoryItemImageComboBox repoItemGenderComboBox;

        private readonly object _selectedPupilChangedEventKey = new object();

        #endregion

        #region Constructor

        public PupilGridControl()
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);

            repoItemGenderComboBox.Items.Add(new ImageComboBoxItem(TextResources.GenderMale, 0, -1));
            repoItemGenderComboBox.Items.Add(new ImageComboBoxItem(TextResources.GenderFemale, 1, -1));
            repoItemGenderComboBox.Items.Add(new ImageComboBoxItem(TextResources.GenderNeutral, 2, -1));
        }

        #endregion

        #region Public Properties

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PupilCollection EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                gridControl.DataSource = value;
            }
        }

        public SchoolClass SchoolClass { get => schoolClass; set => schoolClass = value; }

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Pupil SelectedPupil
        {
            get => mainView.GetFocusedRow() as Pupil;
            set
            {
                if (value != null && editValue.Contains(value))
                {
                    int i = editValue.IndexOf(value);
                    mainView.FocusedRowHandle = mainView.GetRowHandle(i);
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler SelectedPupilChanged { add => Events.AddHandler(_selectedPupilChangedEventKey, value); remove => Events.RemoveHandler(_selectedPupilChangedEventKey, value); }

        #endregion

        #region Eventhandler

        private void handleGridControlProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                mainView.PostEditor();
                mainView.UpdateCurrentRow();
                mainView.FocusedRowHandle = GridControl.NewItemRowHandle;
                if (mainView.GetViewInfo() is GridViewInfo vi && vi.ColumnsInfo?.FirstColumnInfo.Column is GridColumn column)
                    mainView.FocusedColumn = column;
            }
        }

        private void handleInitNewRow(object sender, InitNewRowEventArgs e)
        {
            if (mainView.GetRow(e.RowHandle) is Pupil pupil)
            {
                pupil.Initialize();
                pupil.ClassId = SchoolClass.Id;
                pupil.Gender = 1;
            }
        }

        private void handleMainViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (mainView.IsDataRow(e.FocusedRowHandle))
                onSelectedPupilChanged();
        }

        #endregion

        #region Event-Invockers

        private void onSelectedPupilChanged() => (Events[_selectedPupilChangedEventKey] as EventHandler)?.Invoke(this, EventArgs.Empty);

        #endregion

        #region OnClosed

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lastNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.firstNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.genderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoItemGenderComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarksColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.birthdayColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemGenderComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.mainView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemGenderComboBox});
            this.gridControl.Size = new System.Drawing.Size(1111, 688);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
            this.gridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.handleGridControlProcessGridKey);
            // 
            // mainView
            // 
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.imageColumn,
            this.idColumn,
            this.lastNameColumn,
            this.firstNameColumn,
            this.genderColumn,
            this.noteColumn,
            this.remarksColumn,
            this.birthdayColumn});
            this.mainView.GridControl = this.gridControl;
            this.mainView.Name = "mainView";
            this.mainView.NewItemRowText = "(klicken, um einen neuen Schüler hinzuzufügen)";
            this.mainView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.mainView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.OptionsView.ShowIndicator = false;
            this.mainView.RowHeight = 35;
            this.mainView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.handleInitNewRow);
            this.mainView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.handleMainViewFocusedRowChanged);
            // 
            // imageColumn
            // 
            this.imageColumn.FieldName = "Image";
            this.imageColumn.Name = "imageColumn";
            this.imageColumn.OptionsColumn.FixedWidth = true;
            this.imageColumn.OptionsColumn.ShowCaption = false;
            // 
            // idColumn
            // 
            this.idColumn.Caption = "Nr.";
            this.idColumn.FieldName = "Id";
            this.idColumn.Name = "idColumn";
            this.idColumn.OptionsColumn.FixedWidth = true;
            this.idColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.idColumn.Width = 40;
            // 
            // lastNameColumn
            // 
            this.lastNameColumn.Caption = "Nachname";
            this.lastNameColumn.FieldName = "LastName";
            this.lastNameColumn.Name = "lastNameColumn";
            this.lastNameColumn.Visible = true;
            this.lastNameColumn.VisibleIndex = 0;
            // 
            // firstNameColumn
            // 
            this.firstNameColumn.Caption = "Vorname";
            this.firstNameColumn.FieldName = "FirstName";
            this.firstNameColumn.Name = "firstNameColumn";
            this.firstNameColumn.Visible = true;
            this.firstNameColumn.VisibleIndex = 1;
            // 
            // genderColumn
            // 
            this.genderColumn.Caption = "Geschlecht";
            this.genderColumn.ColumnEdit = this.repoItemGenderComboBox;
            this.genderColumn.FieldName = "Gender";
            this.genderColumn.Name = "genderColumn";
            this.genderColumn.OptionsColumn.FixedWidth = true;
            this.genderColumn.Visible = true;
            this.genderColumn.VisibleIndex = 2;
            this.genderColumn.Width = 70;
            // 
            // repoItemGenderComboBox
            // 
            this.repoItemGenderComboBox.AutoHeight = false;
            this.repoItemGenderComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoItemGenderComboBox.Name = "repoItemGenderComboBox";
            // 
            // noteColumn
            // 
            this.noteColumn.Caption = "Kommentar";
            this.noteColumn.FieldName = "Note";
            this.noteColumn.Name = "noteColumn";
            // 
            // remarksColumn
            // 
            this.remarksColumn.Caption = "Bemerkung";
            this.remarksColumn.FieldName = "Remarks";
            this.remarksColumn.Name = "remarksColumn";
            // 
            // birthdayColumn
            // 
            this.birthdayColumn.Caption = "Geburtstag";
            this.birthdayColumn.DisplayFormat.FormatString = "d";
            this.birthdayColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.birthdayColumn.FieldName = "Birthday";
            this.birthdayColumn.Name = "birthdayColumn";
            this.birthdayColumn.Visible = true;
            this.birthdayColumn.VisibleIndex = 3;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl.Size = new System.Drawing.Size(1111, 688);
            this.splitContainerControl.SplitterPosition = 271;
            this.splitContainerControl.TabIndex = 1;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // PupilListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "PupilListControl";
            this.Size = new System.Drawing.Size(1111, 688);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemGenderComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace App.Classroom
{
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using App.PupilMarks;

    public class PupilEditorControl : XtraUserControl
    {

        #region Fields

        private BindingSource bindingSource;
        private PupilViewModel editValue;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage pupilTabPage;
        private XtraTabPage extendedTabPage;
        private PersonEditControl pupilDetailsControl;

        #endregion

        #region Constructor

        public PupilEditorControl()
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);
        }

        #endregion

        #region Public Properties

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PupilViewModel EditValue
        {
            get => editValue;
            set
            {
                if (!ReferenceEquals(editValue, value) && value != null)
                {
                    editValue = value;

                    pupilDetailsControl.EditValue = value;

                    if (bindingSource == null)
                    {
                        bindingSource = new BindingSource();
                        bindingSource.Add(editValue);
                        initializeDataBindings();

                        if (components == null)
                            components = new Container();

                        components.Add(bindingSource);
                    }
                    else
                        bindingSource.Position = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                }
            }
        }

        #endregion

        #region OnClosed

        private void initializeDataBindings()
        {

        }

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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pupilTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pupilDetailsControl = new App.Classroom.PersonEditControl();
            this.extendedTabPage = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pupilTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pupilTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(761, 753);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pupilTabPage,
            this.extendedTabPage});
            // 
            // pupilTabPage
            // 
            this.pupilTabPage.AllowTouchScroll = true;
            this.pupilTabPage.AutoScroll = true;
            this.pupilTabPage.Controls.Add(this.pupilDetailsControl);
            this.pupilTabPage.Name = "pupilTabPage";
            this.pupilTabPage.Size = new System.Drawing.Size(759, 728);
            this.pupilTabPage.Text = "Daten";
            // 
            // pupilDetailsControl
            // 
            this.pupilDetailsControl.Location = new System.Drawing.Point(3, 3);
            this.pupilDetailsControl.Name = "pupilDetailsControl";
            this.pupilDetailsControl.Size = new System.Drawing.Size(572, 684);
            this.pupilDetailsControl.TabIndex = 0;
            // 
            // extendedTabPage
            // 
            this.extendedTabPage.Name = "extendedTabPage";
            this.extendedTabPage.Size = new System.Drawing.Size(759, 728);
            this.extendedTabPage.Text = "Profil";
            // 
            // PupilDetailsTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PupilDetailsTabControl";
            this.Size = new System.Drawing.Size(761, 753);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pupilTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

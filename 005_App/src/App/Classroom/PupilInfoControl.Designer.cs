namespace App.Classroom
{
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using App.PupilMarks;

    public class PupilInfoControl : XtraUserControl
    {
        #region Fields

        private PupilSelectionNotifier editValue;
        private IContainer components;
        private LabelControl labelControl1;

        #endregion

        #region Constructor

        public PupilInfoControl()
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);
        }

        #endregion

        #region Public Properties

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PupilSelectionNotifier EditValue
        {
            get => editValue;
            set
            {
                if (!ReferenceEquals(editValue, value) && value != null)
                    editValue = value;
            }
        }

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(361, 124);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Schüler Einstellungen";
            // 
            // PupilDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelControl1);
            this.Name = "PupilDetailsControl";
            this.Size = new System.Drawing.Size(620, 342);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

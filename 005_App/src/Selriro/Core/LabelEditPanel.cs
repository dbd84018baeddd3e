/*
 * A user control that shows one fixed label and exposes a bindable EditValue holding a
 * ChangeNotifierB. The constructor builds the label first and then passes the control to
 * CommonExtensions.DisableAllCustomization.
 */
namespace Selriro.Core {
    using Selriro.Core;
    using global::App.PupilMarks;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    public class LabelEditPanel : XtraUserControl {
        private ChangeNotifierB editValue;
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;

        public LabelEditPanel() {
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);
            CommonExtensions.DisableAllCustomization(this);
        }

        /// <summary>
        /// Kept out of the property grid and designer serialization, yet marked bindable so a data
        /// binding can target it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(true)]
        public ChangeNotifierB EditValue {
            get {
                return editValue;
            }
            set {
                // Null and the instance already held are ignored, so a stored value can be
                // replaced but never cleared back to null.
                if (this.editValue != value && value != null) {
                    editValue = value;
                }
            }
        }




        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(204, 163);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Custom Sales Info";
            // 
            // CustomSalesInfoViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelControl1);
            this.Name = "CustomSalesInfoViewer";
            this.Size = new System.Drawing.Size(455, 366);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Hosts a docked PupilEditorControl and exposes an EditValue for binding. The first non-null value
 * creates a BindingSource around it and wires the inner control to that source once, through
 * BindingHelper. Later values are found in the same source, or appended to it, and made current by
 * moving its Position. The existing binding then follows them without rebinding.
 */
namespace App.Classroom
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using App.PupilMarks;
    using Selriro.Core;
    using Localization;

    public class PupilEditorHostControl : XtraUserControl
    {
        #region Fields

        private BindingSource bindingSource;
        private SelectedPupilViewModel editValue;
        private IContainer components;
        private PupilEditorControl pupilDetailsTabControl;

        #endregion

        #region Constructor

        public PupilEditorHostControl()
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);
        }

        #endregion

        #region Public Properties

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectedPupilViewModel EditValue
        {
            get => editValue;
            set
            {
                // Null and the current instance are ignored, so a binding cannot clear the editor,
                // and re-assigning the same value does nothing.
                if (!ReferenceEquals(editValue, value) && value != null)
                {
                    editValue = value;

                    if (bindingSource == null)
                    {
                        bindingSource = new BindingSource();
                        bindingSource.Add(editValue);
                        initializeDataBindings();

                        if (components == null)
                            components = new Container();

                        // Adding the source to components ties its disposal to Dispose below. The
                        // container is created here because InitializeComponent never creates one.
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
            // Runs only once, when the source is first created, and later EditValue changes reuse
            // this binding.
            BindingHelper.BindComponent(pupilDetailsTabControl, StringTable.GetString0(), bindingSource, StringTable.CachedString498(), null);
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
            this.pupilDetailsTabControl = new App.Classroom.PupilEditorControl();
            this.SuspendLayout();
            // 
            // pupilDetailsTabControl
            // 
            this.pupilDetailsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pupilDetailsTabControl.Location = new System.Drawing.Point(0, 0);
            this.pupilDetailsTabControl.Name = StringTable.GetString1491();
            this.pupilDetailsTabControl.Size = new System.Drawing.Size(628, 738);
            this.pupilDetailsTabControl.TabIndex = 0;
            // 
            // PupilEditorHostControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pupilDetailsTabControl);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = StringTable.GetString1492();
            this.Size = new System.Drawing.Size(628, 738);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

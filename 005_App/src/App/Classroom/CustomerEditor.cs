/*
 * Keeps four text fields in step with one assigned contact record. The EditValue setter builds a
 * BindingSource and the field bindings on the first assignment, then only moves that source's
 * position on later ones. The source is added to the components container so Dispose releases it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using App.PupilMarks;
using Entities;
using Localization;
using Selriro.Core;

namespace App.Classroom
{
    public partial class CustomerEditor : DevExpress.XtraEditors.XtraUserControl
    {
        private BindingSource bindingSource;
        private Contact editValue;
        private IContainer components;

        public CustomerEditor()
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(true)]
        public Contact EditValue
        {
            get
            {
                return this.editValue;
            }
            set
            {
                // Null and repeat assignments are ignored, so the fields keep showing the last
                // record.
                if ((this.editValue != value) && (value != null))
                {
                    this.editValue = value;
                    if (this.bindingSource == null)
                    {
                        this.bindingSource = new BindingSource();
                        // The first record seeds the list before the bindings are created.
                        this.bindingSource.Add(this.editValue);
                        this.initializeDataBindings();
                        if (this.components == null)
                        {
                            this.components = new Container();
                        }
                        this.components.Add(this.bindingSource);
                    }
                    else
                    {
                        // Records are never removed: assigning A, B, then A again leaves the list
                        // as [A, B] with position 0, 1, then 0.
                        this.bindingSource.Position = this.bindingSource.Contains(this.editValue) ? this.bindingSource.IndexOf(this.editValue) : this.bindingSource.Add(this.editValue);
                    }
                }
            }
        }

        private void initializeDataBindings()
        {
            // All four fields share one binding source, so a position change refreshes every field
            // at once.
            BindingHelper.BindComponent(this.txtVorname, StringTable.GetString0(), this.bindingSource, StringTable.CachedString497(), null);
            BindingHelper.BindComponent(this.txtNachname, StringTable.GetString0(), this.bindingSource, StringTable.CachedString496(), null);
            BindingHelper.BindComponent(this.txtEmail, StringTable.GetString0(), this.bindingSource, StringTable.GetString1693(), null);
            BindingHelper.BindComponent(this.txtTel1, StringTable.GetString0(), this.bindingSource, StringTable.GetString1694(), null);
        }

    }
}

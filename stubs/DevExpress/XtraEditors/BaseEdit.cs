// Stand-in for DevExpress.XtraEditors.BaseEdit: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        readonly RepositoryItem properties;
        object editValue;
        bool syncing;
        protected Control Inner { get; private set; }
        public BaseEdit()
        {
            properties = CreateRegisteredItem() ?? CreateRepositoryItem();
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        /// <summary>The properties of an editor class registered with EditorRegistrationInfo (a custom editor names its own repository item there).</summary>
        RepositoryItem CreateRegisteredItem()
        {
            var info = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.FindLast(e => e.EditorType == GetType());
            return info?.PropertiesType != null && typeof(RepositoryItem).IsAssignableFrom(info.PropertiesType) ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : null;
        }
        protected void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
        }
        public RepositoryItem Properties => properties;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        [Browsable(false)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                var args = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                editValue = value;
                syncing = true;
                try { UpdateInner(); } finally { syncing = false; }
                OnEditValueChanged();
            }
        }
        /// <summary>Shows the edit value in the hosted control.</summary>
        protected virtual void UpdateInner() { }
        /// <summary>Takes a value typed into the hosted control.</summary>
        protected void InnerValueChanged(object value)
        {
            // Typed values skip EditValueChanging, so they cannot be cancelled here; DevExpress
            // raises it for user edits too.
            if (syncing || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
        /// <summary>The text the hosted control shows.</summary>
        public override string Text { get { return Inner != null ? Inner.Text : base.Text; } set { if (Inner != null) Inner.Text = value; else base.Text = value; } }
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        /// <summary>
        /// Only stored; Enter does not move focus to the next control here, unlike DevExpress.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public virtual string EditorTypeName => GetType().Name;
    }
}

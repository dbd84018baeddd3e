// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public BaseEdit OwnerEdit { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        public void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Text shown for a value: the display format when one is set.</summary>
        public virtual string FormatEditValue(object value)
        {
            if (value == null) return string.Empty;
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString) && value is IFormattable f)
            {
                var fs = DisplayFormat.FormatString;
                return fs.Contains("{") ? string.Format(fs, value) : f.ToString(fs, null);
            }
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            return value.ToString();
        }
        /// <summary>
        /// This copies only Name, ReadOnly, NullText and Appearance, while DevExpress also copies
        /// the item's other settings.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { if (item == null) return; Name = item.Name; ReadOnly = item.ReadOnly; NullText = item.NullText; Appearance.Assign(item.Appearance); }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", string.Empty);
        int updating;
        /// <summary>
        /// This only counts nesting, and EndUpdate applies or raises nothing on the last call,
        /// unlike DevExpress.
        /// </summary>
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; }
    }
}

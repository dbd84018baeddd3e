// Helper of the DevExpress stand-ins (not a DevExpress type): EditorHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>Tool-strip items that edit a BarEditItem's value with a plain WinForms editor chosen by its repository item.</summary>
    internal static class EditorHost
    {
        public static ToolStripItem Create(BarEditItem item)
        {
            var edit = item.Edit;
            if (edit is RepositoryItemImageComboBox images)
            {
                var box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                bool sync = false;
                Action fill = () =>
                {
                    sync = true;
                    box.Items.Clear();
                    foreach (var i in images.Items) box.Items.Add(i);
                    box.SelectedIndex = images.Items.FindIndex(i => Equals(i.Value, item.EditValue));
                    sync = false;
                };
                box.DropDown += (s, e) => fill();
                box.SelectedIndexChanged += (s, e) => { if (!sync && box.SelectedItem is DevExpress.XtraEditors.Controls.ImageComboBoxItem i) item.EditValue = i.Value; };
                item.EditValueChanged += (s, e) => fill();
                fill();
                return Sized(box, item);
            }
            if (edit is RepositoryItemComboBox combo)
            {
                var box = new ToolStripComboBox();
                bool sync = false;
                Action fill = () => { sync = true; box.Items.Clear(); foreach (var i in combo.Items) box.Items.Add(i); box.Text = item.EditValue?.ToString() ?? string.Empty; sync = false; };
                box.DropDown += (s, e) => fill();
                box.SelectedIndexChanged += (s, e) => { if (!sync) item.EditValue = box.SelectedItem; };
                item.EditValueChanged += (s, e) => fill();
                fill();
                return Sized(box, item);
            }
            Control control;
            if (edit is RepositoryItemDateEdit)
            {
                var picker = new DateTimePicker { Format = DateTimePickerFormat.Short };
                if (item.EditValue is DateTime d) picker.Value = d;
                picker.ValueChanged += (s, e) => item.EditValue = picker.Value.Date;
                item.EditValueChanged += (s, e) => { if (item.EditValue is DateTime v && v != picker.Value.Date) picker.Value = v; };
                control = picker;
            }
            else if (edit is RepositoryItemSpinEdit)
            {
                // Ignores the repository item's MinValue and MaxValue, which bound a DevExpress
                // spin editor, so this spinner accepts any decimal.
                var spin = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, Width = 60 };
                spin.Value = item.EditValue == null ? 0 : Convert.ToDecimal(item.EditValue);
                spin.ValueChanged += (s, e) => item.EditValue = (int)spin.Value;
                item.EditValueChanged += (s, e) => { var v = item.EditValue == null ? 0 : Convert.ToDecimal(item.EditValue); if (v != spin.Value) spin.Value = v; };
                control = spin;
            }
            else if (edit is RepositoryItemTrackBar || edit is RepositoryItemZoomTrackBar)
            {
                var t = edit as RepositoryItemTrackBar;
                var z = edit as RepositoryItemZoomTrackBar;
                var bar = new TrackBar { Minimum = t?.Minimum ?? z.Minimum, Maximum = t?.Maximum ?? z.Maximum, TickStyle = TickStyle.None, AutoSize = false, Height = 24, Width = 120 };
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, item.EditValue == null ? bar.Minimum : Convert.ToInt32(item.EditValue)));
                bar.ValueChanged += (s, e) => item.EditValue = bar.Value;
                item.EditValueChanged += (s, e) => { var v = item.EditValue == null ? bar.Minimum : Convert.ToInt32(item.EditValue); if (v >= bar.Minimum && v <= bar.Maximum && v != bar.Value) bar.Value = v; };
                control = bar;
            }
            else
            {
                // Any other repository item type falls back to a text box, unlike DevExpress,
                // which builds the editor that the repository item defines.
                var text = new ToolStripTextBox { Text = item.EditValue?.ToString() ?? string.Empty };
                text.TextChanged += (s, e) => item.EditValue = text.Text;
                item.EditValueChanged += (s, e) => { var v = item.EditValue?.ToString() ?? string.Empty; if (v != text.Text) text.Text = v; };
                return Sized(text, item);
            }
            return Sized(new ToolStripControlHost(control), item);
        }
        static ToolStripItem Sized(ToolStripItem view, BarEditItem item)
        {
            if (item.EditWidth > 0) view.Width = item.EditWidth;
            else if (item.Size.Width > 0) view.Width = item.Size.Width;
            view.ToolTipText = item.Caption;
            return view;
        }
    }
}

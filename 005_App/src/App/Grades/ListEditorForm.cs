/*
 * The frame of the list editors built in code (categories, entry kinds, time plans): a list on
 * the left, the selected item's fields on the right, and New / Delete / Close buttons. Subclasses
 * add the field rows and say what New and Delete do; changes are saved as they are made by the
 * view models the fields are bound to.
 */
namespace App.Grades
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    public class ListEditorForm : Form
    {
        private readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };

        public ListEditorForm(string caption)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            Size = new Size(820, 560);
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            var split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 260 };
            split.Panel1.Controls.Add(List);
            split.Panel2.Controls.Add(fields);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
            var close = new Button { Text = "Schließen", DialogResult = DialogResult.OK, AutoSize = true };
            var delete = new Button { Text = "Löschen", AutoSize = true };
            var add = new Button { Text = "Neu", AutoSize = true };
            delete.Click += (s, e) => run(DeleteSelected);
            add.Click += (s, e) => run(AddNew);
            buttons.Controls.AddRange(new Control[] { close, delete, add });
            AcceptButton = close;
            CancelButton = close;

            Controls.Add(split);
            Controls.Add(buttons);
            List.SelectedIndexChanged += (s, e) => run(() => OnSelectedItemChanged(List.SelectedItem));
            // Mono's bindings do not re-read on the view model's PropertyChanged: read them anew.
            List.SelectedIndexChanged += (s, e) => run(() => { foreach (Control field in fields.Controls) foreach (Binding binding in field.DataBindings) binding.ReadValue(); });
        }

        protected ListBox List { get; } = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        protected void SetItems(IList items, string displayMember)
        {
            List.DisplayMember = displayMember;
            List.DataSource = items;
        }

        /// <summary>Adds a field row bound to the given property of the source.</summary>
        protected T Field<T>(string caption, T control, string controlProperty, object source, string sourceProperty) where T : Control
        {
            control.Dock = DockStyle.Fill;
            control.DataBindings.Add(controlProperty, source, sourceProperty, true, DataSourceUpdateMode.OnPropertyChanged);
            return Row(caption, control);
        }

        protected T Row<T>(string caption, T control) where T : Control
        {
            int row = fields.RowCount++;
            if (caption == null)
            {
                fields.Controls.Add(control, 0, row);
                fields.SetColumnSpan(control, 2);
            }
            else
            {
                fields.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, 0, row);
                fields.Controls.Add(control, 1, row);
            }
            return control;
        }

        /// <summary>A button that shows the bound colour and lets the user pick another.</summary>
        protected Button ColorField(string caption, object source, string sourceProperty)
        {
            var button = new Button { Text = " ", FlatStyle = FlatStyle.Flat, Height = 24 };
            button.DataBindings.Add(nameof(Button.BackColor), source, sourceProperty, true, DataSourceUpdateMode.Never);
            button.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = button.BackColor })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        source.GetType().GetProperty(sourceProperty).SetValue(source, dialog.Color);
                        button.BackColor = dialog.Color;
                    }
                }
            };
            return Row(caption, button);
        }

        protected virtual void OnSelectedItemChanged(object item)
        {
        }

        protected virtual void AddNew()
        {
        }

        protected virtual void DeleteSelected()
        {
        }

        private void run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex, this);
            }
        }
    }
}

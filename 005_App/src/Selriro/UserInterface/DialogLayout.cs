/*
 * Builds the plain dialogs of the shell in code: a column of captioned rows and an OK/Cancel
 * button row. Used by the small forms below instead of designer files.
 */
namespace Selriro.UserInterface
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lays out a form given to the constructor. Rows go into a two-column table at index
    /// table.RowCount, which each Row call raises by one, so rows appear in call order. Buttons go
    /// into a bottom row.
    /// </summary>
    internal sealed class DialogLayout
    {
        private readonly Form form;
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();

        /// <summary>
        /// The value column is width - 160 pixels wide: 320 for the default 480, and 480 for the
        /// 640 used by the series editor. The caption column sizes itself to its labels.
        /// </summary>
        public DialogLayout(Form form, string caption, int width = 480)
        {
            this.form = form;
            form.Text = caption;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            // GrowAndShrink sizes the form to its table and button row, so no dialog sets a fixed
            // size.
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Fill;
            table.Padding = new Padding(8);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, width - 160));
            // RightToLeft puts the first button added at the far right. OkCancel therefore adds
            // Cancel first so that OK ends up to its left.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            buttons.Padding = new Padding(8);
            // WinForms docks the last-added control first, so the bottom button row takes its
            // space before the Fill table gets the rest above it.
            form.Controls.Add(table);
            form.Controls.Add(buttons);
        }

        /// <summary>Adds a captioned row; a null caption lets the control span both columns.</summary>
        public T Row<T>(string caption, T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            // With no caption the control starts in column 0 and spans both columns, which the
            // check boxes and the series grid use.
            if (caption == null)
            {
                table.Controls.Add(control, 0, table.RowCount);
                table.SetColumnSpan(control, 2);
            }
            else
            {
                table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 3) }, 0, table.RowCount);
                table.Controls.Add(control, 1, table.RowCount);
            }
            // Raising RowCount makes the next Row call place its controls one row lower.
            table.RowCount++;
            return control;
        }

        public Button Button(string caption, DialogResult result, EventHandler click = null)
        {
            // MinimumSize keeps short captions such as "OK" at least 90 pixels wide.
            var button = new Button { Text = caption, DialogResult = result, AutoSize = true, MinimumSize = new Size(90, 0) };
            if (click != null)
            {
                button.Click += click;
            }
            buttons.Controls.Add(button);
            // Only the first OK button becomes the AcceptButton (Enter). Each Cancel button
            // replaces the CancelButton (Esc), so the last one added wins.
            if (result == DialogResult.OK && form.AcceptButton == null)
            {
                form.AcceptButton = button;
            }
            if (result == DialogResult.Cancel)
            {
                form.CancelButton = button;
            }
            return button;
        }

        public void OkCancel(EventHandler okClick = null)
        {
            Button("Abbrechen", DialogResult.Cancel);
            // okClick is attached to OK's Click event, so it runs on a click or on Enter, before
            // the modal dialog closes.
            Button("OK", DialogResult.OK, okClick);
        }

        /// <summary>A text box with a "..." button that runs browse and puts its result in the box.</summary>
        public TextBox PathRow(string caption, Func<string, string> browse)
        {
            // The text box gets a 100% column and fills the row. The "..." button takes only its
            // own width.
            var panel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Margin = Padding.Empty };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            var text = new TextBox { Dock = DockStyle.Fill };
            // The browse button takes the text box's height so both line up in the row.
            var browseButton = new Button { Text = "...", Width = 30, Height = text.Height };
            browseButton.Click += (s, e) =>
            {
                // browse gets the current text as its start value. A null result, such as a
                // cancelled file dialog, leaves the text unchanged.
                string result = browse(text.Text);
                if (result != null)
                {
                    text.Text = result;
                }
            };
            panel.Controls.Add(text, 0, 0);
            panel.Controls.Add(browseButton, 1, 0);
            // The row holds the inner panel, not the text box. The returned text box's Parent is
            // therefore this panel, which NewDocumentForm disables to turn off both the box and
            // its button.
            Row(caption, panel);
            return text;
        }
    }
}

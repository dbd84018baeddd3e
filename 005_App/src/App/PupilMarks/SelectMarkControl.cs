/*
 * The mark buttons of the mark dialog: one button per mark of the class's mark scheme. A click
 * sets SelectedMark and raises ButtonClick.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Entities;

    public class SelectMarkControl : UserControl
    {
        /// <summary>
        /// Docked to fill the control with AutoScroll on, so the mark buttons flow in rows and the
        /// panel scrolls once a scheme has more buttons than fit.
        /// </summary>
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private List<MarkSchemaGrade> markControlViewModel;

        public SelectMarkControl()
        {
            Controls.Add(panel);
        }

        public event EventHandler ButtonClick;

        [DefaultValue(false)]
        public bool IsDecimalGrade { get; set; }

        /// <summary>The marks offered (the class's mark scheme).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MarkSchemaGrade> MarkControlViewModel
        {
            get { return markControlViewModel; }
            // Assigning rebuilds the buttons: the old ones are cleared first, so setting the list
            // twice does not double them, and null leaves the panel empty.
            set
            {
                markControlViewModel = value;
                panel.Controls.Clear();
                if (value == null)
                {
                    return;
                }
                foreach (MarkSchemaGrade mark in value)
                {
                    // Entries with a blank or whitespace name get no button, so the button count
                    // can be lower than the list count.
                    if (string.IsNullOrWhiteSpace(mark.Markname))
                    {
                        continue;
                    }
                    var option = new MarkOption { Markname = mark.Markname.Trim(), Markvalue = (double)mark.Markvalue };
                    // The MarkOption rides in Tag so the click handler recovers it from the
                    // sender; a name of " 2 " shows as "2" after trimming.
                    var button = new Button { Text = option.Markname, Size = new Size(56, 44), Tag = option, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold) };
                    button.Click += handleMarkButtonClick;
                    panel.Controls.Add(button);
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MarkOption SelectedMark { get; set; }

        private void handleMarkButtonClick(object sender, EventArgs e)
        {
            // SelectedMark is set before ButtonClick fires, so handlers can read it.
            SelectedMark = (MarkOption)((Button)sender).Tag;
            ButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }
}

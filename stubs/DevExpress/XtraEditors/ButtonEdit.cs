// Stand-in for DevExpress.XtraEditors.ButtonEdit: the members 005_App calls.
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
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        /// <summary>Shows the editor's buttons beside the text box; a click on one raises ButtonClick.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The buttons are built once; later changes to Buttons do not show, unlike DevExpress.
            // Only Ellipsis gets a glyph, so other uncaptioned kinds show blank.
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var editorButton = b;
                var button = new Button { Text = !string.IsNullOrEmpty(b.Caption) ? b.Caption : b.Kind == ButtonPredefines.Ellipsis ? "..." : string.Empty, Image = b.ImageOptions.SvgImage?.Picture, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : Height, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right };
                button.Click += (s, e) => Properties.RaiseButtonClick(this, editorButton);
                Controls.Add(button);
            }
        }
    }
}

// Stand-in for DevExpress.Utils.SuperToolTip: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<object> Items { get; } = new List<object>();
        /// <summary>
        /// Ignores ShowFooterSeparator, unlike DevExpress, which then adds a separator before the
        /// footer.
        /// </summary>
        public void Setup(SuperToolTipSetupArgs args) { Items.Clear(); if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(args.Title); if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents); if (!string.IsNullOrEmpty(args.Footer.Text)) Items.Add(args.Footer); }
        public override string ToString() { var parts = new List<string>(); foreach (var i in Items) { var t = (i as ToolTipTitleItem)?.Text ?? (i as ToolTipItem)?.Text; if (!string.IsNullOrEmpty(t)) parts.Add(t); } return string.Join(Environment.NewLine, parts); }
    }
}

// Stand-in for DevExpress.XtraEditors.XtraOpenFileDialog: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog : Component
    {
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get; set; }
        public string[] FileNames { get; private set; } = new string[0];
        public string Filter { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public bool Multiselect { get; set; }
        public bool RestoreDirectory { get; set; }
        public DialogResult ShowDialog() { return ShowDialog(null); }
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var d = new OpenFileDialog { FileName = FileName, Filter = Filter, Title = Title, InitialDirectory = InitialDirectory, Multiselect = Multiselect, RestoreDirectory = RestoreDirectory })
            {
                var r = d.ShowDialog(owner);
                FileName = d.FileName; FileNames = d.FileNames;
                return r;
            }
        }
    }
}

// Stand-in for DevExpress.XtraRichEdit.RichEditControl: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    /// <summary>A read-only rich text box; HTML appended to its document is shown as plain text.</summary>
    public class RichEditControl : RichTextBox
    {
        public RichEditControl() { Document = new DevExpress.XtraRichEdit.API.Native.Document(this); }
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; }
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
    }
}

// Stand-in for DevExpress.XtraRichEdit.API.Native.Document: the members 005_App calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        readonly RichTextBox box;
        public Document(RichTextBox box) { this.box = box; }
        public void AppendHtmlText(string html)
        {
            var t = System.Text.RegularExpressions.Regex.Replace(html ?? string.Empty, @"<\s*(br|/p|/li|/h\d|/div)\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            t = System.Text.RegularExpressions.Regex.Replace(t, "<li[^>]*>", "\u2022 ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            t = System.Text.RegularExpressions.Regex.Replace(t, "<[^>]+>", string.Empty);
            box.AppendText(System.Net.WebUtility.HtmlDecode(t));
        }
        public DocumentPosition CaretPosition { get { return new DocumentPosition(box.SelectionStart); } set { box.SelectionStart = value.ToInt(); box.SelectionLength = 0; } }
        public DocumentPosition CreatePosition(int start) { return new DocumentPosition(start); }
    }
}

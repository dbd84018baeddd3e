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
            // Unlike DevExpress, which imports HTML with its formatting, this stub keeps only
            // text: breaks and closing block tags become newlines, list items become bullets, and
            // all other tags are dropped.
            var t = System.Text.RegularExpressions.Regex.Replace(html ?? string.Empty, @"<\s*(br|/p|/li|/h\d|/div)\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            t = System.Text.RegularExpressions.Regex.Replace(t, "<li[^>]*>", "\u2022 ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            t = System.Text.RegularExpressions.Regex.Replace(t, "<[^>]+>", string.Empty);
            box.AppendText(System.Net.WebUtility.HtmlDecode(t));
        }
        public DocumentPosition CaretPosition { get { return new DocumentPosition(box.SelectionStart); } set { box.SelectionStart = value.ToInt(); box.SelectionLength = 0; } }
        public DocumentPosition CreatePosition(int start) { return new DocumentPosition(start); }
        /// <summary>
        /// This collection stays empty here, while the real one lists the document's tables.
        /// </summary>
        public TableCollection Tables { get; } = new TableCollection();
        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            box.Select(position.ToInt(), 0);
            box.SelectedText = text ?? string.Empty;
            return new DocumentRange(position, (text ?? string.Empty).Length);
        }
        public string GetRtfText(DocumentRange range)
        {
            box.Select(range.Start.ToInt(), range.Length);
            return box.SelectedRtf;
        }
        public void InsertRtfText(DocumentPosition position, string rtf)
        {
            box.Select(position.ToInt(), 0);
            box.SelectedRtf = rtf;
        }
        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range) { return new ParagraphProperties(range); }
        public void EndUpdateParagraphs(ParagraphProperties properties)
        {
            if (!properties.Alignment.HasValue) return;
            box.Select(properties.Range.Start.ToInt(), properties.Range.Length);
            ParagraphAlignment alignment = properties.Alignment.Value;
            box.SelectionAlignment = alignment == ParagraphAlignment.Center ? HorizontalAlignment.Center : alignment == ParagraphAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
        public CharacterProperties BeginUpdateCharacters(DocumentRange range) { return new CharacterProperties(range); }
        public void EndUpdateCharacters(CharacterProperties properties)
        {
            box.Select(properties.Range.Start.ToInt(), properties.Range.Length);
            Font current = box.SelectionFont ?? box.Font;
            FontStyle style = properties.Bold.HasValue ? (properties.Bold.Value ? current.Style | FontStyle.Bold : current.Style & ~FontStyle.Bold) : current.Style;
            box.SelectionFont = new Font(properties.FontName ?? current.FontFamily.Name, properties.FontSize ?? current.Size, style);
            if (properties.BackColor.HasValue) box.SelectionBackColor = properties.BackColor.Value;
            if (properties.ForeColor.HasValue) box.SelectionColor = properties.ForeColor.Value;
        }
    }
}

/*
 * The attachment list of an entry or class: files that belong to it, with buttons to add a file
 * (a new attachment made by CreateUserAttachmentFunc), open one and remove one. The list edited is
 * the caller's (Uats); with CopyAttachmentsToDocumentDirectory an added file is first copied into
 * the program's attachment folder. A file is kept as a link: its path in Name, AttachmentFileName
 * left empty (the entry and class editors load only those).
 */
namespace SeatingPlans
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using Entities;
    using Selriro;

    /// <summary>
    /// Works on the list it is given rather than on a copy: adding and removing change the caller's
    /// Uats collection in place.
    /// </summary>
    public class AttachmentControl : UserControl
    {
        /// <summary>
        /// MultiSelect is off, so at most one row is selected, and selected() reads only the first
        /// selected item.
        /// </summary>
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
        private IList<UserAttachment> uats;

        /// <summary>
        /// The three buttons and a double-click on a row all go through run, so any exception they
        /// throw is reported instead of escaping into the message loop.
        /// </summary>
        public AttachmentControl()
        {
            list.Columns.Add("Datei", 220);
            list.Columns.Add("Datum", 110);
            list.Columns.Add("Bemerkung", 160);
            var toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            toolbar.Items.Add(new ToolStripButton("Hinzufügen", null, (s, e) => run(addFile)));
            toolbar.Items.Add(new ToolStripButton("Öffnen", null, (s, e) => run(openSelected)));
            toolbar.Items.Add(new ToolStripButton("Entfernen", null, (s, e) => run(removeSelected)));
            list.DoubleClick += (s, e) => run(openSelected);
            // Z-order decides docking: the toolbar is added last, so it docks to the top first,
            // and the list fills the remaining space.
            Controls.Add(list);
            Controls.Add(toolbar);
        }

        /// <summary>
        /// Hidden from the designer and never serialized, so it must be set in code; until it is,
        /// the add button does nothing.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<UserAttachment> CreateUserAttachmentFunc { get; set; }

        /// <summary>
        /// With DefaultValue(false), the designer writes this property only when it is set to true.
        /// </summary>
        [DefaultValue(false)]
        public bool CopyAttachmentsToDocumentDirectory { get; set; }

        /// <summary>The attachments shown and edited.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<UserAttachment> Uats
        {
            get { return uats; }
            // Setting the list rebuilds the rows at once. Items that other code adds to or removes
            // from the same list appear only after Uats is set again or this control adds or
            // removes an item.
            set
            {
                uats = value;
                fill();
            }
        }

        /// <summary>
        /// Clears and refills every row. Each row's Tag holds its attachment so that selection maps
        /// back to it; a null Name is shown as an empty file name.
        /// </summary>
        private void fill()
        {
            list.Items.Clear();
            if (uats == null)
            {
                return;
            }
            foreach (UserAttachment attachment in uats)
            {
                list.Items.Add(new ListViewItem(new[] { Path.GetFileName(attachment.Name ?? string.Empty), attachment.Date.ToShortDateString(), attachment.Remark }) { Tag = attachment });
            }
        }

        /// <summary>
        /// Returns quietly when there is no list or factory, or when the dialog is cancelled.
        /// </summary>
        private void addFile()
        {
            if (uats == null || CreateUserAttachmentFunc == null)
            {
                return;
            }
            using (var dialog = new OpenFileDialog { CheckFileExists = true, Title = "Datei anhängen" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string fileName = dialog.FileName;
                // The copy comes before the attachment is created. If File.Copy throws, run
                // reports the error and nothing is added to the list.
                if (CopyAttachmentsToDocumentDirectory)
                {
                    string folder = SelriroApplication.GetLocalAppDataPath("Attachments", true);
                    // A 32-digit GUID in "N" format goes before the file name, so picking plan.pdf
                    // twice gives two distinct files, each named <32 hex digits>_plan.pdf, and
                    // File.Copy never meets an existing target.
                    string target = Path.Combine(folder, Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(fileName));
                    File.Copy(fileName, target);
                    fileName = target;
                }
                UserAttachment attachment = CreateUserAttachmentFunc();
                attachment.Name = fileName;
                // Only Name and LastChanged are set here; any other fields keep whatever the
                // factory gave them.
                attachment.LastChanged = DateTime.Now;
                uats.Add(attachment);
                fill();
            }
        }

        private UserAttachment selected()
        {
            return list.SelectedItems.Count == 0 ? null : (UserAttachment)list.SelectedItems[0].Tag;
        }

        /// <summary>
        /// Nothing happens when no row is selected or the stored path no longer exists. Otherwise
        /// Process.Start is given the path, which opens the file in the program associated with its
        /// type.
        /// </summary>
        private void openSelected()
        {
            UserAttachment attachment = selected();
            if (attachment != null && File.Exists(attachment.Name))
            {
                Process.Start(attachment.Name);
            }
        }

        /// <summary>
        /// Only the list entry is removed; a file already copied into the attachment folder stays
        /// on disk.
        /// </summary>
        private void removeSelected()
        {
            UserAttachment attachment = selected();
            if (attachment != null && uats != null)
            {
                uats.Remove(attachment);
                fill();
            }
        }

        /// <summary>
        /// Catches every exception from the action and passes it to SelriroApplication.ReportError
        /// with this control, so a failed add, open or remove leaves the control usable.
        /// </summary>
        private void run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }
    }
}

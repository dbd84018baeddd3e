/*
 * The program's main window: an MDI shell that owns the DocumentManager. On its first showing it
 * opens the default database (or asks for a new one). The open MainForm child is the selected
 * document; the menu passes each file action to the DocumentManager with this window as owner.
 * Only one document is open at a time: before another is opened, the open one is closed, and
 * MainForm asks itself whether to save (also when the window closes: WinForms closes the MDI
 * children first, and a cancelled child keeps the window open).
 */
namespace SeatingPlans
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using App.PupilMarks;
    using ClassBook.Forms;
    using Selriro;
    using Selriro.Core;
    using Selriro.Tools;
    using AppContext = ClassBook.Forms.AppContext;

    public class OwnerWindow : Form
    {
        private readonly DocumentManager documentManager = new DocumentManager();
        private readonly MenuStrip menu = new MenuStrip();
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel licenseLabel = new ToolStripStatusLabel();
        private readonly ToolStripMenuItem documentMenu = new ToolStripMenuItem("&Datei");
        private bool defaultDatabaseOpened;

        public OwnerWindow()
        {
            Text = "Selriro";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            Width = 1280;
            Height = 800;

            documentMenu.DropDownItems.Add(item("&Neu...", false, () => documentManager.NewDocument(this)));
            documentMenu.DropDownItems.Add(item("Ö&ffnen...", false, () => DocumentManager.OpenDatabase(this)));
            documentMenu.DropDownItems.Add(item("&Speichern", true, () => documentManager.Save(this)));
            documentMenu.DropDownItems.Add(item("Speichern &unter...", true, () => documentManager.SaveDocumentAs(this)));
            documentMenu.DropDownItems.Add(item("Anonymisiert speichern...", true, () => documentManager.BackupUnanonymised(this)));
            documentMenu.DropDownItems.Add(item("Daten importieren...", true, () => documentManager.ChangeDocumentPassword(this)));
            documentMenu.DropDownItems.Add(item("Kennwort ändern...", true, () => documentManager.DatabaseSettingsModel(this)));
            documentMenu.DropDownItems.Add(new ToolStripSeparator());
            documentMenu.DropDownItems.Add(item("Auf Handy übertragen...", true, () => documentManager.UploadDatabase(this)));
            documentMenu.DropDownItems.Add(item("Vom Handy laden...", false, () => documentManager.DownloadDatabase(this)));
            documentMenu.DropDownItems.Add(new ToolStripSeparator());
            documentMenu.DropDownItems.Add(item("Archive...", false, () => documentManager.LaunchArchiveBackup(this)));
            documentMenu.DropDownItems.Add(item("Archiveinstellungen...", false, () => documentManager.RequestNewCode(this)));
            documentMenu.DropDownItems.Add(item("Datenbankeinstellungen...", false, () => documentManager.NewDocumentLauncher(this)));
            documentMenu.DropDownItems.Add(new ToolStripSeparator());
            documentMenu.DropDownItems.Add(item("&Beenden", false, Close));

            var settingsMenu = new ToolStripMenuItem("&Einstellungen");
            settingsMenu.DropDownItems.Add(item("Eintragsarten...", true, () => App.Grades.ClassEntryTypesForm.EditClassEntryTypes(documentManager.SelectedDocument.ControllerManager, this)));
            settingsMenu.DropDownItems.Add(item("Kategorien...", true, () => documentManager.ShowEditCategories(this)));
            settingsMenu.DropDownItems.Add(item("Notenrechner...", true, () => documentManager.DatabaseSettingsDialog(this)));
            documentMenu.DropDownItems.Insert(5, item("Im Archiv sichern", true, () => documentManager.SaveAsIs(this)));

            var helpMenu = new ToolStripMenuItem("&Hilfe");
            helpMenu.DropDownItems.Add(item("&Lizenz...", false, () => documentManager.ShowEditPupilEntryTypesForm(this)));
            helpMenu.DropDownItems.Add(item("Nach &Updates suchen...", false, checkForUpdates));

            menu.Items.AddRange(new ToolStripItem[] { documentMenu, settingsMenu, helpMenu });
            MainMenuStrip = menu;
            statusStrip.Items.Add(licenseLabel);
            Controls.Add(statusStrip);
            Controls.Add(menu);

            documentManager.PropertyChanged += handleDocumentManagerPropertyChanged;
            updateFromDocumentManager();
        }

        public DocumentManager DocumentManager
        {
            get { return documentManager; }
        }

        /// <summary>
        /// Closes the open document; MainForm asks whether to save it. Returns false when the user
        /// cancels, so the caller must not open another document.
        /// </summary>
        public bool SaveDocumentAskIfCancel()
        {
            foreach (MainForm document in MdiChildren.OfType<MainForm>().ToArray())
            {
                document.Close();
                if (!document.IsDisposed && document.Visible)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the open document. With skipAskOnClose the document is closed later without
        /// asking again, since it has just been saved.
        /// </summary>
        public void SaveDocument(bool skipAskOnClose)
        {
            MainForm document = documentManager.SelectedDocument as MainForm;
            if (document == null)
            {
                return;
            }
            document.Refresh2();
            document.SkipAskForSave = skipAskOnClose;
        }

        /// <summary>
        /// Closes the open document (asking whether to save it); true when none is left open.
        /// </summary>
        public bool tryCloseTab()
        {
            return SaveDocumentAskIfCancel();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (defaultDatabaseOpened)
            {
                return;
            }
            defaultDatabaseOpened = true;
            try
            {
                documentManager.OpenDefaultDatabase(this);
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            IDocumentView document = ActiveMdiChild as IDocumentView;
            if (document != null)
            {
                MainForm mainForm = document as MainForm;
                if (mainForm != null)
                {
                    mainForm.FormClosed -= handleDocumentClosed;
                    mainForm.FormClosed += handleDocumentClosed;
                }
                documentManager.SelectedDocument = document;
            }
            else if (MdiChildren.Length == 0)
            {
                documentManager.SelectedDocument = null;
            }
        }

        /// <summary>
        /// Releases a closed document's context and deletes its working copy; saving happened in
        /// the document's own closing prompt.
        /// </summary>
        private void handleDocumentClosed(object sender, FormClosedEventArgs e)
        {
            MainForm document = (MainForm)sender;
            document.FormClosed -= handleDocumentClosed;
            if (object.Equals(documentManager.SelectedDocument, document))
            {
                documentManager.SelectedDocument = null;
            }
            // The context itself is disposed with the form (MainForm.Dispose).
            AppContext context = document.EditValue;
            if (context != null)
            {
                context.DiscardChanges();
            }
        }

        /// <summary>
        /// Asks the update service for its revision history; a successful check is stored in the
        /// settings, and a newer version shows the history with its update button.
        /// </summary>
        private void checkForUpdates()
        {
            var check = new CheckForUpdateOperation();
            check.CheckFinished += (sender, e) =>
            {
                if (check.OccuredException != null)
                {
                    SelriroApplication.ReportError(check.OccuredException, this);
                    return;
                }
                AppSettings.Default.LastUpdateCheck = DateTime.Now;
                AppSettings.Default.Save();
                if (!e.Value.IsNewerVersionAvailable)
                {
                    MessageBox.Show(this, "Es ist keine neuere Version verfügbar.", "Updates");
                    return;
                }
                using (var form = new RevisionHistoryForm(e.Value.RevisionHistory.Revisions))
                {
                    form.ShowDialog(this);
                }
            };
            check.Check();
        }

        private ToolStripMenuItem item(string caption, bool needsDocument, Action action)
        {
            var menuItem = new ToolStripMenuItem(caption);
            menuItem.Tag = needsDocument;
            menuItem.Click += (sender, args) =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    SelriroApplication.ReportError(ex, this);
                }
            };
            return menuItem;
        }

        private void handleDocumentManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            updateFromDocumentManager();
        }

        private void updateFromDocumentManager()
        {
            string caption = documentManager.ApplicationDocumentCaption;
            Text = string.IsNullOrEmpty(caption) ? "Selriro" : "Selriro - " + caption;
            try
            {
                licenseLabel.Text = documentManager.ActiveLicenseUserName;
            }
            catch (Exception)
            {
                // The status text comes from the hidden string table; without it the label stays blank.
                licenseLabel.Text = string.Empty;
            }
            foreach (ToolStripItem menuItem in menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()))
            {
                if (menuItem.Tag is bool needsDocument && needsDocument)
                {
                    menuItem.Enabled = documentManager.SelectedDocument != null;
                }
            }
        }
    }
}

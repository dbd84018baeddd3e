using Selriro;
using Selriro.Core;
using Localization;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.PupilMarks
{
    /// <summary>
    /// Dient dazu dem Benutzer Informationen über die Updates für Selriro anzuzeigen.
    /// Dies schließt auch die Anzeige des Changelogs sowie die Bereitstellung der Funktionalität der automatischen Updates mit ein.
    /// </summary>
    public partial  class RevisionHistoryForm : XtraForm
    {
        #region Members

        private List<Revision> revisions;
        private DateTime          lastProgressTextUpdate;
        private static int last = 0;
        private bool isUpdateOperationRunning = false;
        private CancellationTokenSource cancellationTokenSource = null;
        #endregion

        #region Construction

        /// <summary>
        /// Konstruktor der Klasse.
        /// </summary>
        /// <param name="_revisions"></param>
        public RevisionHistoryForm(List<Revision> _revisions)
        {
            // Warum macht der ReSharper einen Fehler auf InitializeComponent?
            // ReSharper disable once VirtualMemberCallInContructor
            InitializeComponent();
            Text = StringTable.GetString60();
            switch (AppSettings.Default.UpdateInterval)
            {
                case PupilStatus.Value0:
                    {
                        Text = Text + StringTable.GetString61();
                    }
                    break;
                case PupilStatus.Value1:
                    {
                        Text = Text + StringTable.GetString62();
                    }
                    break;
                case PupilStatus.Value2:
                    {
                        Text = Text + StringTable.GetString63();
                    }
                    break;
                case PupilStatus.Value3:
                    {
                        Text = Text + StringTable.GetString64();
                    }
                    break;
            }
            revisions = _revisions;

            foreach (Revision revision in revisions)
            {
                richEditControl1.Document.AppendHtmlText(StringTable.GetString65() + revision.Version + StringTable.GetString66());
                richEditControl1.Document.AppendHtmlText(StringTable.GetString67() + revision.Date + StringTable.GetString68());

                foreach (RevisionEntry entry in revision.Entries)
                {
                    richEditControl1.Document.AppendHtmlText(StringTable.GetString69() + entry.Description + StringTable.GetString70());
                    richEditControl1.Document.AppendHtmlText(StringTable.GetString71());

                    foreach (string change in entry.Changes)
                    {
                        richEditControl1.Document.AppendHtmlText(StringTable.GetString72() + change + StringTable.GetString73());
                    }

                    richEditControl1.Document.AppendHtmlText(StringTable.GetString74());
                }

                richEditControl1.Document.AppendHtmlText(StringTable.GetString75());
            }
            richEditControl1.ShowCaretInReadOnly = false;
            // Selection in encompassing RichTextBox will be removed, when RichTextBox is loaded with first text.
            richEditControl1.Document.CaretPosition = richEditControl1.Document.CreatePosition(0);
            layoutControlItem1.Visibility           = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            progressBarControlitem.Visibility       = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        #region Members
        /// <summary>
        /// Eventhandler für den Klick auf die Downloadschaltfläche.
        /// </summary>
        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.isUpdateOperationRunning && this.cancellationTokenSource != null && !this.cancellationTokenSource.IsCancellationRequested)
                {
                    // User clicked on cancel button.
                    this.notifyEndUpdate(true);
                    return;
                }

                this.notifyStartUpdate();

                if (XtraMessageBox.Show(StringTable.GetString76(), StringTable.GetString77(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    // User does not want to update.
                    this.notifyEndUpdate(true);
                    return;
                }

                if (!this.tryCloseAcBackup())
                {
                    // Start-Page could not be closed.
                    this.notifyEndUpdate(true);
                    return;
                }
                
                CancellationTokenSource currentTokenSource = this.cancellationTokenSource;
                Task.Factory.StartNew(() =>
                {
                    // Create auto-update operation facade.
                    AutoUpdater autoUpdateOperation = this.createAutoUpdateOperation();
                    
                    // Start auto-update. This may take a while.
                    autoUpdateOperation.Run();
                }, this.cancellationTokenSource.Token).ContinueWith(_task =>
                {
                    try
                    {
                        if (currentTokenSource != this.cancellationTokenSource)
                        {
                            // A newer update run has been started; this continuation belongs to an earlier run.
                            return;
                        }

                        if (_task.IsCanceled)
                        {
                            // User has clicked Cancel button during download. We reset the UI and don't do anything else.
                            this.notifyEndUpdate(true);
                            return;
                        }

                        if (_task.IsFaulted)
                        {
                            // Faulted. Something has happened during update process. Notify user that something failed.
                            this.notifyEndUpdate(true, _task.Exception);
                            if (_task.Exception != null)
                            {
                                XtraMessageBox.Show(_task.Exception.Message, StringTable.GetString96(),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            return;
                        }
                       
                        if (_task.IsCompleted)
                        {
                            this.notifyEndUpdate();
                            lblProgress.Text = StringTable.GetString97();

                            // Start setup from unpacked path.
                            string unpackPath = Path.Combine(SelriroApplication.GetLocalAppDataPath(StringTable.GetString98(), false), StringTable.GetString99());
                            if (SelriroApplication.Instance.MainWindow.tryCloseTab())
                            {
                                Process.Start(unpackPath);
                                Environment.Exit(0);
                            }
                            progressBarControl.EditValue = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        SelriroApplication.ReportError(ex, this);
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());

            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, null);

                this.notifyEndUpdate(true);
            }
            
        }

        /// <summary>
        /// Erstellt eine Instanz der Klasse <see cref="AutoUpdater"/>, die den eigentlichen Updatevorgang kapselt.
        /// </summary>
        /// <returns></returns>
        private AutoUpdater createAutoUpdateOperation()
        {
            UpdateProgress events = new UpdateProgress();
            events.NumericProgressEvent.ProgressChanged += this.handleAutoUpdateProgressChanged;
            events.TextProgressEvent.ProgressChanged += this.handleAutoUpdateTextProgressChanged;

            return new AutoUpdater(events, this.cancellationTokenSource);
        }

        /// <summary>
        /// EventHandler der den Text der Statusansicht aktualisiert.
        /// </summary>
        private void handleAutoUpdateTextProgressChanged(object sender, string e)
        {
            // Throttling of updates -> max. every 250ms.
            if (DateTime.Now - lastProgressTextUpdate < TimeSpan.FromMilliseconds(250.0))
                return;

            lastProgressTextUpdate = DateTime.Now;

            // Progresstext ist in diesem Fall ein Thread, deshalb muss der Anzeigetext so gesetzt werden
            if (lblProgress.InvokeRequired)
            {
                lblProgress.Invoke(new MethodInvoker(() =>
                {
                    lblProgress.Text = e;
                }));
            }
            else
            {
                lblProgress.Text = e;
            }
        }

        /// <summary>
        /// EventHandler, der eine erfolgte Änderung der Statusanzeige behandelt.
        /// </summary>
        private void handleAutoUpdateProgressChanged(object sender, int e)
        {
            if( e == last)
            {
                return;
            }
            last = e;

            // Progresswert ist in den meisten Fällen ein Thread, deshalb muss der Wert mit Invoke aktualisiert werden
            if (progressBarControl.InvokeRequired)
            {
                progressBarControl.Invoke(new MethodInvoker(() =>
                {
                    progressBarControl.EditValue = e;
                }));
            }
            else
            {
                progressBarControl.EditValue = e;
            }
        }

        /// <summary>
        /// Sperrt den Updatebutton und sperrt das Layout für die Progressbar.
        /// </summary>
        private void notifyStartUpdate()
        {
            cmdOk.Enabled = false;
            cmdUpdate.Text = StringTable.GetString13();
            lblProgress.Text = StringTable.GetString34();
            isUpdateOperationRunning = true;
            cancellationTokenSource = new CancellationTokenSource();
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            progressBarControlitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Schaltet Steuerelemente zurück um einen erneuten Updateversuch zu ermöglichen.
        /// Visualisiert auch erfolgte Fehler.
        /// </summary>
        /// <param name="wasCancelled">True, wenn eine laufende Downloadoperation abgebrochen wurde.</param>
        /// <param name="exception">Eine Exception, wenn der Vorgang fehlgeschlagen ist</param>
        private void notifyEndUpdate(bool wasCancelled = false, Exception exception = null)
        {
            if (wasCancelled && cancellationTokenSource != null && !cancellationTokenSource.IsCancellationRequested)
            {
                // Cancel token when enduser cancelled update process
                cancellationTokenSource.Cancel();
            }

            if (exception != null)
            {
                // Show exception in GUI.
                lblProgress.Text = exception.Message;
            }
            else if (wasCancelled)
            {
                // Reset process text in UI.
                lblProgress.Text = null;
            }

            // Either reset or set to 100% because process was executed successfully.
            progressBarControl.EditValue = wasCancelled ? 0 : 100;

            // Reset buttons.
            cmdOk.Enabled = true;
            isUpdateOperationRunning = false;
            cmdUpdate.Text = StringTable.GetString78();
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            progressBarControlitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

        }

        /// <summary>
        /// Prüft, ob die Updateinstallation fortgesetzt werden kann. Liefert derzeit immer true.
        /// </summary>
        private bool tryCloseAcBackup()
        {
            return true;
        }

        /// <summary>
        /// Eventhandler zum Klick auf die OK-Schaltfläche.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }


}

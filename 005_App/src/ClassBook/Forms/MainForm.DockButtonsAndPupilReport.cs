/*
 * Handles the main window's dock panel buttons, the class and pupil tile popups, several ribbon
 * commands, and the printable pupil report. The dock panels share one pattern: a custom button,
 * recognised by its caption, either toggles the panel as the active tab of its parent or toggles
 * its widget's toolbar, and the shared lockDocking flag stays raised while the change is
 * processed. The report path runs from barButtonItemPupilreport_ItemClick into createReportData.
 * For each pupil, createReportData builds a view model and then calls createReportingSubjects,
 * createReportingPupilEntries and createReportingMarks in that order, passing them one subject
 * lookup table. The commands take the current class, pupil, pupil list and date filter from
 * editValue.
 */
using App.Grades;
using App.PupilMarks;
using App.Records;
using DevExpress.XtraBars;
using Entities;
using Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selriro;

namespace ClassBook.Forms
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDocumentView
    {
        /// <summary>
        /// Runs when the dock layout has loaded, so that each ribbon check item starts out matching
        /// whether its dock panel is currently visible. Each line pairs one check item with one
        /// panel; a new widget panel needs its own line here.
        /// </summary>
        private void dockManager_Load(object sender, EventArgs e)
        {
            classListVisibleBarCheckItem.Checked = classListDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            
            widgetSeatingPlanVisibleBarCheckItem.Checked = sitOrderDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            widgetPupilListVisibleBarCheckItem.Checked = pupilListDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            pupilViewCheckItem.Checked = pupilViewDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            widgetLessonPlanVisibleBarCheckItem.Checked = calenderDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            widgetClassEntriesVisibleBarCheckItem.Checked = classentriesDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            widgetRemindersVisibleBarCheckItem.Checked = reminderDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            widgetSeriesVisibleBarCheckItem.Checked = seriesDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            widgetChecklistsVisibleBarCheckItem.Checked = checklistsDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;
            pupilGradesOverviewVisibleBarCheckItem.Checked = pupilGradesOverviewDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible;

        }

        /// <summary>
        /// The six *_CustomButtonClick handlers below are identical except for the widget whose
        /// toolbar they toggle. Buttons are recognised by comparing their caption with the
        /// localized tooltip strings, so those texts must stay distinct.
        /// </summary>
        private void seriesDockPanel_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            var panel = sender as DevExpress.XtraBars.Docking.DockPanel;
            if (panel != null)
            {
                // Pop button: toggles this panel as the active tab of its parent container. If the
                // panel is already the active child, the active child is cleared; otherwise the
                // panel becomes the active child.
                if (e.Button.Properties.Caption == StringTable.GetPopButtonToolTip())
                {
                    // lockDocking is raised before ActiveChild changes, so any handler that runs
                    // synchronously during the change sees it set. BeginInvoke queues the reset,
                    // so the flag drops only after the current message has finished processing.
                    lockDocking = true;
                    // A panel that is not hosted in a container has no ParentPanel, and the toggle
                    // is skipped for it.
                    if (panel.ParentPanel != null)
                        panel.ParentPanel.ActiveChild = panel.ParentPanel.ActiveChild == panel ? null : panel;
                    this.BeginInvoke(new MethodInvoker(() => lockDocking = false));
                }
                else if (e.Button.Properties.Caption == StringTable.GetCollapseButtonToolTip())
                    seriesWidgetControl.ShowToolbar = (!seriesWidgetControl.ShowToolbar);
            }
        }

        private void checklistsDockPanel_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            var panel = sender as DevExpress.XtraBars.Docking.DockPanel;
            if (panel != null)
            {
                if (e.Button.Properties.Caption == StringTable.GetPopButtonToolTip())
                {
                    lockDocking = true;
                    if (panel.ParentPanel != null)
                        panel.ParentPanel.ActiveChild = panel.ParentPanel.ActiveChild == panel ? null : panel;
                    this.BeginInvoke(new MethodInvoker(() => lockDocking = false));
                }
                else if (e.Button.Properties.Caption == StringTable.GetCollapseButtonToolTip())
                    checklistsWidgetControl.ShowToolbar = (!checklistsWidgetControl.ShowToolbar);
            }
        }

        private void classentriesDockPanel_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            var panel = sender as DevExpress.XtraBars.Docking.DockPanel;
            if (panel != null)
            {
                if (e.Button.Properties.Caption == StringTable.GetPopButtonToolTip())
                {
                    lockDocking = true;
                    if (panel.ParentPanel != null)
                        panel.ParentPanel.ActiveChild = panel.ParentPanel.ActiveChild == panel ? null : panel;
                    this.BeginInvoke(new MethodInvoker(() => lockDocking = false));
                }
                else if (e.Button.Properties.Caption == StringTable.GetCollapseButtonToolTip())
                    classEntriesWidgetControl.ShowToolbar = (!classEntriesWidgetControl.ShowToolbar);
            }
        }

        private void reminderDockPanel_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            var panel = sender as DevExpress.XtraBars.Docking.DockPanel;
            if (panel != null)
            {
                if (e.Button.Properties.Caption == StringTable.GetPopButtonToolTip())
                {
                    lockDocking = true;
                    if (panel.ParentPanel != null)
                        panel.ParentPanel.ActiveChild = panel.ParentPanel.ActiveChild == panel ? null : panel;
                    this.BeginInvoke(new MethodInvoker(() => lockDocking = false));
                }
                else if (e.Button.Properties.Caption == StringTable.GetCollapseButtonToolTip())
                    remindersWidgetControl.ShowToolbar = (!remindersWidgetControl.ShowToolbar);
            }
        }

        private void pupilListDockPanel_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            var panel = sender as DevExpress.XtraBars.Docking.DockPanel;
            if (panel != null)
            {
                if (e.Button.Properties.Caption == StringTable.GetPopButtonToolTip())
                {
                    lockDocking = true;
                    if (panel.ParentPanel != null)
                        panel.ParentPanel.ActiveChild = panel.ParentPanel.ActiveChild == panel ? null : panel;
                    this.BeginInvoke(new MethodInvoker(() => lockDocking = false));
                }
                else if (e.Button.Properties.Caption == StringTable.GetCollapseButtonToolTip())
                    pupilWidgetControl.ShowToolbar = (!pupilWidgetControl.ShowToolbar);
            }

        }

        private void classListDockPanel_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            var panel = sender as DevExpress.XtraBars.Docking.DockPanel;
            if (panel != null)
            {
                if (e.Button.Properties.Caption == StringTable.GetPopButtonToolTip())
                {
                    lockDocking = true;
                    if (panel.ParentPanel != null)
                        panel.ParentPanel.ActiveChild = panel.ParentPanel.ActiveChild == panel ? null : panel;
                    this.BeginInvoke(new MethodInvoker(() => lockDocking = false));
                }
                else if (e.Button.Properties.Caption == StringTable.GetCollapseButtonToolTip())
                    classInfoWidgetControl.ShowToolbar = (!classInfoWidgetControl.ShowToolbar);
            }
        }

        /// <summary>
        /// Import commands show a wait cursor while the modal import runs for the selected class.
        /// If the call throws, the exception goes to SelriroApplication.ReportError, with this form
        /// passed as owner.
        /// </summary>
        private void barButtonItemImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ImportPupilForm.ImportPupils(editValue.SelectedClass.Id, editValue, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Same wait-cursor and error-reporting wrapper as the pupil import, here for importing
        /// pictures into the selected class.
        /// </summary>
        private void barButtonItemPictureImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PictureImporter.ImportPictures(editValue.SelectedClass.Id, editValue, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Same wrapper again, here opening the name-learning form for the selected class.
        /// </summary>
        private void barButtonItemNamenlernen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NameLearningForm.ShowForClass(editValue.SelectedClass.Id, editValue, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }

        }

        /// <summary>
        /// Runs when the class popup opens and moves the tile view to the selected class, so the
        /// current class is focused, selected and scrolled into view.
        /// </summary>
        private void handleClassGridPopup(object sender, EventArgs e)
        {
            // The class is looked up by Id, so a matching object in editValue.Classes is found
            // even if SelectedClass is a different instance. When no class matches, row is null
            // and nothing changes.
            SchoolClass row = editValue.Classes.FirstOrDefault(p => p.Id == editValue.SelectedClass.Id);
            if (editValue.Classes.Contains(row))
            {
                // Reading Control.Handle creates the window handle if it does not exist yet.
                // ForceInitialize then sets up the grid, so row handles are valid on the first
                // popup.
                gridControlClasses.Handle.ToInt64();
                gridControlClasses.ForceInitialize();
                // A list index is converted to a view row handle. For example, the class at index
                // 4 of editValue.Classes maps to whatever handle the view assigns to data row 4.
                int rhandle = tileViewClasses.GetRowHandle(editValue.Classes.IndexOf(row));
                tileViewClasses.FocusedRowHandle = rhandle;
                tileViewClasses.SelectRow(rhandle);
                tileViewClasses.MakeRowVisible(rhandle);
            }
        }



        /// <summary>
        /// Same focus-and-scroll logic as handleClassGridPopup, for the pupil photo tiles. It first
        /// checks that a pupil list exists and that a pupil is selected.
        /// </summary>
        private void popupPupils_Popup(object sender, EventArgs e)
        {
            if (editValue.Pupils != null && editValue.SelectedPupil != null)
            {
                Pupil row = editValue.Pupils.FirstOrDefault(p => p.Id == editValue.SelectedPupil.Id);
                if (editValue.Pupils.Contains(row))
                {
                    gridControlPupils.Handle.ToInt64();
                    gridControlPupils.ForceInitialize();
                    int rhandle = tileViewPhoto.GetRowHandle(editValue.Pupils.IndexOf(row));
                    tileViewPhoto.FocusedRowHandle = rhandle;
                    tileViewPhoto.SelectRow(rhandle);
                    tileViewPhoto.MakeRowVisible(rhandle);
                }
            }
        }
        /// <summary>
        /// Picks a random pupil without repeats. randomPupilList is a pool kept between clicks: it
        /// is refilled from editValue.Pupils only when it is empty, and each pick removes the
        /// chosen pupil. With 25 pupils, every pupil is chosen exactly once in 25 clicks, and the
        /// 26th click refills the pool.
        /// </summary>
        private void BarButtonItemRandomPupil_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (randomPupilList.Count == 0)
            {
                randomPupilList.AddRange(editValue.Pupils.ToList());
            }
            // The pool is still empty after refilling when the class has no pupils, so nothing is
            // selected.
            if (randomPupilList.Count == 0)
                return;
            Random random = new Random();
            // Next(0, n) returns an index from 0 to n-1, so every remaining pupil has an equal
            // chance.
            int ix = random.Next(0, randomPupilList.Count());
            var randompupil = randomPupilList.ElementAt(ix);
            randomPupilList.RemoveAt(ix);
            editValue.SelectedPupil = randompupil;
        }

        /// <summary>
        /// One handler serves two report buttons. The single-pupil button wraps the selected pupil
        /// in a one-element PupilCollection; any other button reports every pupil in
        /// EditValue.Pupils.
        /// </summary>
        private void barButtonItemPupilreport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Selriro.Reporting.Pupil.PupilReport pupilreport = new Selriro.Reporting.Pupil.PupilReport();
                DevExpress.DataAccess.ObjectBinding.ObjectDataSource odatasource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
                PupilCollection pupils;
                if (e.Item == barButtonItemSinglePupilReport)
                {
                    var p = new List<Pupil>()
                    {
                        editValue.SelectedPupil
                    };
                    pupils = new PupilCollection(p, editValue.ControllerManager.PictureController, editValue.ControllerManager.PreferenceController);
                }
                else
                {
                    pupils = EditValue.Pupils;
                }
                // The report binds to the view-model list through an ObjectDataSource, which is
                // then set as the report's data source.
                Selriro.Reporting.ReportViewModelList<Selriro.Reporting.PupilreportViewModel> reportedPupils = createReportData(pupils);
                odatasource.DataSource = reportedPupils;
                pupilreport.DataSource = odatasource;

                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(pupilreport);

                // In the preview, every export and send command is hidden except PDF export, which
                // the last call makes visible.
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportXps, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportDocx, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.SendFile, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportXlsx, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf, DevExpress.XtraPrinting.CommandVisibility.None);
                printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf, DevExpress.XtraPrinting.CommandVisibility.All);
                // Opens the ribbon preview; printing and PDF export happen from that window.
                printTool.ShowRibbonPreviewDialog();

            }
            catch (Exception ex)
            {
                // Any failure while building data or showing the preview is reported here, without
                // an owner window.
                SelriroApplication.ReportError(ex, null);
            }
        }

        /// <summary>
        /// Builds one PupilreportViewModel per pupil, in the order of the collection. The mark
        /// settings are read from preferences once and shared by every pupil's model.
        /// </summary>
        private Selriro.Reporting.ReportViewModelList<Selriro.Reporting.PupilreportViewModel> createReportData(PupilCollection pupils)
        {
            // Each display flag is on only when its stored integer preference equals 1.
            Selriro.Reporting.ReportMarkSettings reportMarkSettings = new Selriro.Reporting.ReportMarkSettings
            (
                (EditValue.ControllerManager.PreferenceController.GetInt(PreferenceKeys.ShowAverage, 1, -1) == 1), //Notendurchschnitt einblenden
                (EditValue.ControllerManager.PreferenceController.GetInt(PreferenceKeys.ShowOralMarks, 1, -1) == 1), //	Mündliche-Leistung einblenden
                (EditValue.ControllerManager.PreferenceController.GetInt(PreferenceKeys.ShowWrittenMarks, 1, -1) == 1), //	Schriftliche Noten einblenden
                (EditValue.ControllerManager.PreferenceController.Get(1)), //	Schnitt wie
                App.Records.Category.Value8	//Anzahl an Dezimalstellen
            );

            Selriro.Reporting.ReportViewModelList<Selriro.Reporting.PupilreportViewModel> reportedPupils = new Selriro.Reporting.ReportViewModelList<Selriro.Reporting.PupilreportViewModel>(new Selriro.Reporting.PupilReportViewModelResourceProvider());

            foreach (Pupil pupil in pupils)
            {                
                // The pupil's stored BackColorCode is turned into a Color as an ARGB integer.
                Selriro.Reporting.PupilreportViewModel reportData = new Selriro.Reporting.PupilreportViewModel(pupil.Id, pupil.LastName, pupil.FirstName, pupil.NullableBirthday, Color.FromArgb(pupil.BackColorCode));
                reportData.MarkSettings = reportMarkSettings;
                reportData.Reminder = pupil.Reminder;
                // Gender 0 and 1 get their own localized labels; any other value gets the
                // not-specified label.
                if (pupil.Gender == 0)
                {
                    reportData.MaleFemale = StringTable.GetPupilReportMale();
                }
                else if (pupil.Gender == 1)
                {
                    reportData.MaleFemale = StringTable.GetPupilReportFemale();
                }
                else
                {
                    reportData.MaleFemale = StringTable.GetPupilReportNotSpecified();
                    reportData.Image = LehrKraft.Properties.Resources.noimage;
                }
                reportData.Image = pupil.Image;
                bool isDefaultPicture;
                // The picture comes from PictureController, which also reports through
                // isDefaultPicture whether a default picture was used. That flag is not read
                // afterwards.
                reportData.Picture = editValue.ControllerManager.PictureController.GetPicture(pupil.Image, pupil, out isDefaultPicture);
                reportData.Training = pupil.Training;
                reportData.Description = pupil.Note;


                // A pupil with a ClassId gets the name of that class, or null if the class is not
                // found. ClassId 0 falls back to the stored BaseClassName.
                if (pupil.ClassId != 0)
                {
                    SchoolClass cls = editValue.ControllerManager.ClassController.GetClass(pupil.ClassId);
                    reportData.Stammklasse = cls?.Name;
                }
                else
                {
                    reportData.Stammklasse = pupil.BaseClassName;
                }


                // Contacts are built only when at least one of the three contact ids differs from
                // -1. Each slot whose person lookup returns null adds a null entry, keeping its
                // place. A found person whose name, email and three phone fields all equal the
                // empty string is left out. If no slot added a real contact, Contacts is reset to
                // null. Example: ids (5, -1, 9), where 5 has a last name, the lookup for -1
                // returns null, and 9 is all blank: the list is [contact 5, null].
                bool contactIsValid = false;
                if (pupil.ContactId1 != -1
                    || pupil.ContactId2 != -1
                    || pupil.ContactId3 != -1)
                {
                    reportData.Contacts = new List<Selriro.Reporting.ReportContact>();
                    Contact row = null;
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 0)
                        {
                            row = editValue.ControllerManager.PersonController.GetPerson(pupil.ContactId1);
                        }
                        else if (i == 1)
                        {
                            row = editValue.ControllerManager.PersonController.GetPerson(pupil.ContactId2);
                        }
                        else if (i == 2)
                        {
                            row = editValue.ControllerManager.PersonController.GetPerson(pupil.ContactId3);
                        }
                        if (row == null)
                        {
                            reportData.Contacts.Add(null);
                            continue;
                        }
                        Selriro.Reporting.ReportContact contact = new Selriro.Reporting.ReportContact();
                        contact.Anrede = row.Pn_px;
                        contact.Lastname = row.Lastname;
                        contact.Firstname = row.Firstname;
                        contact.Street = row.Street;
                        contact.HouseNo = row.Streetnumber;
                        contact.Zip = row.Zip;
                        contact.City = row.City;
                        contact.EMail = row.Email;
                        contact.PhoneNo1 = row.Phone;
                        contact.PhoneNo2 = row.Pn_ph2;
                        contact.PhoneNo3 = row.Pn_ph3;
                        if (!(row.Lastname == ""
                            && row.Firstname == ""
                            && row.Email == ""
                            && row.Phone == ""
                            && row.Pn_ph2 == ""
                            && row.Pn_ph3 == ""))
                        {
                            reportData.Contacts.Add(contact);
                            contactIsValid = true;
                        }
                    }
                    if (contactIsValid == false)
                    {
                        reportData.Contacts = null;
                    }
                }

                // Attachment lookup failures are swallowed, so a pupil whose attachments cannot be
                // read still appears in the report, without notes or files.
                try
                {
                    //Attachments
                    IEnumerable<UserAttachment> attachments = editValue.ControllerManager.UserAttachmentController.GetPupilAttachment(pupil.Id);
                    if (attachments.Count() > 0)
                    {
                        // Attachments with an empty file name count as notes; the others are file
                        // attachments, and both groups are sorted by date. DefaultIfEmpty(null)
                        // makes an empty group yield a single null, so First() == null means none,
                        // and that list stays unset. Example: three attachments, two without a
                        // file: Notes gets 2 items and Attachments 1.
                        IEnumerable<UserAttachment> notesOrderedByDate = attachments.Where(entry => entry.AttachmentFileName == "").OrderBy(entry => entry.Date).DefaultIfEmpty(null);
                        if (notesOrderedByDate.First() != null)
                        {
                            reportData.Notes = new List<Selriro.Reporting.ReportUserAttachment>();
                            foreach (var entry in notesOrderedByDate)
                            {
                                reportData.Notes.Add(new Selriro.Reporting.ReportUserAttachment(entry.Date, entry.Name, entry.Remark));
                            }
                        }
                        IEnumerable<UserAttachment> attachmentsOrdererByDate = attachments.Where(entry => entry.AttachmentFileName != "").OrderBy(entry => entry.Date).DefaultIfEmpty(null);
                        if (attachmentsOrdererByDate.First() != null)
                        {
                            reportData.Attachments = new List<Selriro.Reporting.ReportUserAttachment>();
                            foreach (UserAttachment entry in attachmentsOrdererByDate)
                            {
                                // Only the file name part of the stored path is shown, and it is
                                // placed in the remark position with an empty name.
                                string displayName = Path.GetFileName(entry.AttachmentFileName);
                                reportData.Attachments.Add(new Selriro.Reporting.ReportUserAttachment(entry.Date, "", displayName));
                            }
                        }
                    }
                }
                catch (Exception) { }

                // The table maps subject Id to the ReportSubject object. Subjects must be built
                // first, because the following two calls receive the table that
                // createReportingSubjects fills.
                Dictionary<int, Selriro.Reporting.ReportSubject> lookupTable = new Dictionary<int, Selriro.Reporting.ReportSubject>();
                createReportingSubjects(reportData, ref lookupTable);

                createReportingPupilEntries(reportData, lookupTable);

                createReportingMarks(reportData, lookupTable);
                reportedPupils.Add(reportData);
            }
            return reportedPupils;
        }

        /// <summary>
        /// Resets the pupil's subject list and the lookup table. It always adds a general subject
        /// with Id -1, then one subject for each subject of the selected class. Dictionary.Add
        /// throws on a duplicate Id, which would abort the whole report through the caller's catch.
        /// </summary>
        private void createReportingSubjects(Selriro.Reporting.PupilreportViewModel pupil, ref Dictionary<int, Selriro.Reporting.ReportSubject> lookupDict)
        {
            lookupDict.Clear();
            Selriro.Reporting.ReportSubject generalSubject = new Selriro.Reporting.ReportSubject(-1, StringTable.GetSubjectGeneral());
            pupil.Subjects.Clear();
            pupil.Subjects.Add(generalSubject);
            lookupDict.Add(generalSubject.Id, generalSubject);
            foreach (SubjectInfo subj in editValue.ControllerManager.SubjectController.GetSubjectsByClass(editValue.SelectedClass.Id))
            {
                Selriro.Reporting.ReportSubject reportSubject = new Selriro.Reporting.ReportSubject(subj.Id, subj.Subject);
                pupil.Subjects.Add(reportSubject);
                lookupDict.Add(reportSubject.Id, reportSubject);
            }
        }

        /// <summary>
        /// Groups the pupil's entries for the selected class and date filter into subject, then
        /// category, then entry. Categories are indexed by Id so that each entry's Type can be
        /// resolved.
        /// </summary>
        private void createReportingPupilEntries(Selriro.Reporting.PupilreportViewModel pupil, Dictionary<int, Selriro.Reporting.ReportSubject> lookupDict)
        {
            Dictionary<int, Entities.Category> categoryrows = new Dictionary<int, Entities.Category>();
            foreach (Entities.Category row in editValue.ControllerManager.CategoryController.GetCategories())
            {
                categoryrows.Add(row.Id, row);
            }
            // The sort puts entries with the same Subject_id and Type next to each other, and
            // orders them by Date within that group, which the change detection below relies on.
            // DefaultIfEmpty(null) yields one null when there are no entries, and that null is
            // skipped.
            IEnumerable<PupilEntry> dataRows = EditValue.ControllerManager.EntryController.GetEntries(editValue.SelectedClass.Id, pupil.Id, editValue.SelectedDateFilter).ToList()
                .OrderBy(entry => entry.E_cid)
                .ThenBy(entry => entry.Pupil_id)
                .ThenBy(entry => entry.Subject_id)
                .ThenBy(entry => entry.Type)
                .ThenBy(entry => entry.Date)
                .DefaultIfEmpty(null);

            // lastSubject and lastType remember the previous entry's keys. A change in either key
            // starts a new group. Example: entries (subject 3, type 2), (3, 2), (3, 0), (7, 2)
            // give subject 3 a type-2 category holding two entries and a no-category group holding
            // one, and subject 7 a type-2 category.
            int lastSubject = -1, lastType = -1;
            Selriro.Reporting.ReportSubject subject = null;
            Selriro.Reporting.ReportPupilEntryCategory category = null;
            foreach (PupilEntry entry in dataRows)
            {
                if (entry != null)
                {
                    //Subject change?
                    if (subject == null || entry.Subject_id != lastSubject)
                    {
                        lastSubject = entry.Subject_id;
                        // Entries whose subject is not in the lookup table are skipped. Because
                        // subject stays null, each further entry repeats the lookup and is skipped
                        // the same way.
                        if (lookupDict.ContainsKey(lastSubject))
                        {
                            subject = lookupDict[lastSubject];
                        }
                        else
                        {
                            subject = null;
                            continue;
                        }
                        // A new subject resets the category state, so the next step always opens a
                        // new category for it.
                        lastType = -1;
                        category = null;
                    }
                    //Category change
                    if (category == null || entry.Type != lastType)
                    {
                        lastType = entry.Type;
                        // A positive Type that is found gets that category's name, short text and
                        // color. A positive Type that is not found uses the default category name
                        // for both texts. A Type of 0 or less goes into the no-category group.
                        if (lastType > 0)
                        {
                            if (categoryrows.ContainsKey(lastType))
                                category = new Selriro.Reporting.ReportPupilEntryCategory(categoryrows[lastType].Name, categoryrows[lastType].ShortText, Color.FromArgb(categoryrows[lastType].CategoryColor), null);
                            else
                                category = new Selriro.Reporting.ReportPupilEntryCategory(StringTable.GetDefaultCategoryName(), StringTable.GetDefaultCategoryName(), null, null);
                        }
                        else
                        {
                            category = new Selriro.Reporting.ReportPupilEntryCategory(StringTable.GetNoCategoryName(), StringTable.GetNoCategoryShortCut(), null, null);
                        }

                        // A new ReportPupilEntryCategory object is created at each type change and
                        // added to the current subject.
                        subject.PupilEntryCategories.Add(category);
                    }
                    // The last argument is a flag that is true only when E_gdd is positive.
                    Selriro.Reporting.ReportPupilEntry pupilEntry = new Selriro.Reporting.ReportPupilEntry(entry.Title,
                        entry.Description,
                        entry.Date,
                        entry.EndDate,
                        entry.Value,
                        entry.Excused,
                        entry.E_gdd > 0
                        );
                    //Attachments
                    try
                    {
                        IEnumerable<UserAttachment> attachments = editValue.ControllerManager.UserAttachmentController.GetEntryPlanAttachment(entry.Id);
                        if (attachments.Count() > 0)
                        {

                            IEnumerable<UserAttachment> notesOrderedByDate = attachments.Where(attEntry => attEntry.AttachmentFileName == "").OrderBy(attEntry => attEntry.Date).DefaultIfEmpty(null);
                            if (notesOrderedByDate.First() != null)
                            {
                                pupilEntry.Notes = new List<Selriro.Reporting.ReportUserAttachment>();
                                foreach (var attEntry in notesOrderedByDate)
                                {
                                    pupilEntry.Notes.Add(new Selriro.Reporting.ReportUserAttachment(attEntry.Date, attEntry.Name, attEntry.Remark));
                                }
                            }
                            IEnumerable<UserAttachment> attachmentsOrdererByDate = attachments.Where(attEntry => attEntry.AttachmentFileName != "").OrderBy(attEntry => attEntry.Date).DefaultIfEmpty(null);
                            if (attachmentsOrdererByDate.First() != null)
                            {
                                pupilEntry.Attachments = new List<Selriro.Reporting.ReportUserAttachment>();
                                foreach (UserAttachment attEntry in attachmentsOrdererByDate)
                                {
                                    string displayName = Path.GetFileName(attEntry.AttachmentFileName);
                                    pupilEntry.Attachments.Add(new Selriro.Reporting.ReportUserAttachment(attEntry.Date, "", displayName));
                                }
                            }
                        }
                    }
                    catch (Exception) { }

                    // Each entry goes into the most recently opened category, so entries stay in
                    // Date order within their group.
                    category.PupilEntries.Add(pupilEntry);
                }
            }
        }
    }
}

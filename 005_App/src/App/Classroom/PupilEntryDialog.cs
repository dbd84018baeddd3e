/*
 * Edits one pupil entry in a modal dialog whose controls are bound to a PupilEntryEditor rather
 * than to the entry itself. AddEntry builds a new entry with defaults and EditEntry takes an
 * existing one. Both load the entry into the editor, show the dialog, and only on OK save the
 * editor's values back into the entry and pass it to EntryController. The constructor fills the
 * category and subject lists from the editor and wires the bindings. Two handlers then enable or
 * disable dependent fields as the reminder box or the category changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App.PupilMarks;
using App.Records;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Entities;
using Category = Entities.Category;


namespace App.Classroom
{
    public partial class PupilEntryDialog : XtraForm
    {
        private ControllerHub controllerManager;
        /// <summary>
        /// The editor given to the constructor. cboCategory_SelectedIndexChanged reads its
        /// PupilentryTypes by the combo's selected index.
        /// </summary>
        private PupilEntryEditor editValue;

        #region Static

        /// <summary>
        /// Erstellt einen neuen Eintrag und öffnet den Dialog. 
        /// </summary>
        public static void AddEntry(ControllerHub mcontroller, int Class_id, int pupilID, SubjectInfo defaultsubject
            , Category preSelectedType
            , IWin32Window owner)
        {
            // The entity is created before the dialog opens; if the user cancels, it is never
            // passed to EntryController.Add.
            var entry = mcontroller.CreateEntity<PupilEntry>();


            // Erstelle wieder einen Data Source 
            PupilEntryEditor dataSource = new PupilEntryEditor(mcontroller, Class_id, defaultsubject, preSelectedType, pupilID);



            // Both defaults are taken only when a subject and a category are supplied together.
            // Otherwise the gaps are filled from the first item of the editor's lists, which must
            // not be empty because First throws on an empty sequence.
            if (defaultsubject != null && preSelectedType != null)
            {
                // Es gibt schon Werte! 
                entry.Subject_id = defaultsubject.Id;
                entry.Type = preSelectedType.Id;

                // A preselected category whose Fraction is exactly 2 starts with a value of 1.
                if (preSelectedType.Fraction == 2f)
                {
                    entry.Value = 1;


                }

            }
            else
            {

                // With a subject but no category, the given subject is kept and the type falls
                // back to the first entry type.
                entry.Subject_id = defaultsubject != null ? defaultsubject.Id : dataSource.Subjects.First().Id;
                entry.Type = dataSource.PupilentryTypes.First().Id;
            }


            entry.E_cid = Class_id;
            entry.Pupil_id = pupilID;


            // The end date is seven days after the start; an entry opened at noon on day 1 ends at
            // noon on day 8.
            entry.Date = DateTime.Now;
            entry.EndDate = DateTime.Now.AddDays(7);

            // Loading must happen before the dialog is built, because the constructor reads the
            // editor's lists and attachments and binds to its properties.
            dataSource.LoadEntry(entry, false);






            using (var dlg = new PupilEntryDialog(dataSource))
            {


                if (dlg.ShowDialog(owner) == DialogResult.OK)
                {
                    // Order on OK: copy the editor into the entry, add it, then sync attachments
                    // against it. On Cancel nothing is written.
                    dataSource.SaveEntry(entry, true);

                    mcontroller.EntryController.Add(entry);
                    dataSource.SyncAttachments(entry, true);

                    entry.DataHasChanged();


                }
            }
        }


        /// <summary>
        /// Method die einen aktuellen Entryy Dataobjekt be-arbeitet. Somit kann ein Entry geändert oder erstellt werden. 
        /// </summary>
        /// <param name="parItem">Das zu Editierende Entry</param>
        /// <param name="defaultsubject">Das voreingestellte Subject wenn das Entry neu erstellet wird.</param>
        /// <param name="FillEntryAsync">Default ist True. Wenn das Entry gleich geschrieben werden soll dann hier True angeben. </param>
        public static (DialogResult, PupilEntryEditor) EditEntry(ControllerHub mcontroller, PupilEntry parItem, SubjectInfo defaultsubject, Category preSelectedType, IWin32Window owner, bool FillEntryAsync = true)
        {


            // Erstelle einmal die DataSource
            PupilEntryEditor dataSource = new PupilEntryEditor(mcontroller, parItem.E_cid, defaultsubject, preSelectedType, parItem.Pupil_id);



            dataSource.LoadEntry(parItem, true);


            using (var dlg = new PupilEntryDialog(dataSource))
            {



                if (dlg.ShowDialog(owner) == DialogResult.OK)
                {
                    // Wipe runs before the save and ApplyChanges after it. When FillEntryAsync is
                    // false, the entry is changed but not added, and its attachments are not
                    // synced; that is left to the caller, who gets the editor back.
                    parItem.Wipe();
                    dataSource.SaveEntry(parItem, FillEntryAsync);
                    parItem.ApplyChanges();

                    if (FillEntryAsync == true)
                    {
                        mcontroller.EntryController.Add(parItem);

                        dataSource.SyncAttachments(parItem, true);

                    }



                }



                // Returned for every outcome, Cancel included, so callers must check the
                // DialogResult before using the editor.
                return (dlg.DialogResult, dataSource);

            }



        }

        #endregion Static



        public PupilEntryDialog(PupilEntryEditor dataSource)
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);
            editValue = dataSource;

            this.Text = Lanc.pupilentry + dataSource.ControllerManager.PreferenceController.AcceptsCurrentPupilDisplayString(dataSource.Pupil.FirstName, dataSource.Pupil.LastName);

            // Set Useratuscontrol
            uatUsercontrol.CreateUserAttachmentFunc = new Func<UserAttachment>(() =>
            {
                // Attachments added through the control become new UserAttachment entities owned
                // by a pupil entry and dated at creation.
                var mUAT = dataSource.ControllerManager.CreateEntity<UserAttachment>();
                mUAT.AttachmentType = AttachmentOwnerType.PupilEntry;
                mUAT.Date = DateTime.Now;



                return mUAT;
            });




            foreach (var item in dataSource.PupilentryTypes)
            {

                // The item value is the category Id, and IconRank is an image index into the
                // shared collection (indexes 0 to 52) that the designer sets as LargeImages.
                cboCategory.Properties.Items.Add(new ImageComboBoxItem(item.Name, item.Id, item.IconRank));
            }


            foreach (var item in dataSource.Subjects)
            {
                // Subject items carry the subject Id as value and have no image.
                cboSubject.Properties.Items.Add(new ImageComboBoxItem(item.Subject, item.Id));
            }


            uatUsercontrol.Uats = dataSource.Attachments;


            // Setup databinding

            var SourceHost = new BindingSource();

            SourceHost.DataSource = dataSource;


            // Disabled at start; only chkCreateReminder_CheckedChanged turns it back on.
            layoutItemTargetDate.Enabled = false;







            // DataBindings  


            // Text 


            this.txtTitle.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.TextEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.Title), true));



            // Date
            this.txtDate.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.DateEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.Date), true));

            this.txtTargetDate.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.DateEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.ReminderTargetDate), true));

            this.txtToDate.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.DateEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.EndDate), true));


            // Memo
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.TextEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.Description), true));



            // Combobox
            this.cboSubject.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.ImageComboBoxEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.SubjectId), true));


            // Binding to CategoryId works because each category item's value is that Id.
            this.cboCategory.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.ImageComboBoxEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.CategoryId), true));


            this.txtValue.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.TextEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.Val), true));


            this.chkExcused.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.CheckEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.Excused), true));

            this.chkCreateReminder.DataBindings.Add(new System.Windows.Forms.Binding(nameof(DevExpress.XtraEditors.CheckEdit.EditValue), SourceHost,
                nameof(PupilEntryEditor.CreateReminder), true));

        }




        private void chkCreateReminder_CheckedChanged(object sender, EventArgs e)
        {
            // Both Unchecked and Indeterminate disable the target date.
            if (chkCreateReminder.CheckState == CheckState.Checked)
            {
                layoutItemTargetDate.Enabled = true;
            }
            else
            {
                layoutItemTargetDate.Enabled = false;
            }
        }


        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; returning avoids indexing
            // PupilentryTypes with -1.
            if (cboCategory.SelectedIndex < 0)
                return;
            // This relies on the combo items being in the same order as PupilentryTypes, as the
            // constructor loop adds them. A nonzero OnFinalOrder enables the end date, a positive
            // Option2 enables the value, and a positive Option1 enables the excused box.
            if (editValue.PupilentryTypes[cboCategory.SelectedIndex].OnFinalOrder != 0)
            {
                layoutControlItemToDate.Enabled = true;

            }
            else
            {
                layoutControlItemToDate.Enabled = false;
            }

            if (editValue.PupilentryTypes[cboCategory.SelectedIndex].Option2 > 0)
            {
                layoutControlItemValue.Enabled = true;

            }
            else
            {
                layoutControlItemValue.Enabled = false;
            }

            if (editValue.PupilentryTypes[cboCategory.SelectedIndex].Option1 > 0)
            {
                layoutControlItemExcused.Enabled = true;

            }
            else
            {
                layoutControlItemExcused.Enabled = false;
            }

        }
    }


}

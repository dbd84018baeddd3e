/*
 * Edits a pupil entry through a working copy. Load fetches the entry's class name, subjects,
 * class-entry categories and serial inputs, optionally reloads its attachments, and makes a copy
 * of the entry that the form-facing properties read and write. Save calls Export on that copy with
 * the passed entry, optionally creates a reminder first, and saves the entry. It then reconciles
 * the editable attachment list with the stored one. Load must run before Save or any entry-backed
 * property, since they dereference the copy it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using App.PupilMarks;
using App.Records;
using Entities;
using Category = Entities.Category;
using Localization;
using SeatingPlans;
using Selriro.Core;


namespace App.Classroom {
    public class EntryEditor {
        /// <summary>
        /// Read only by Save, and only when createReminder is true.
        /// </summary>
        private DateTime reminderTargetDate;
        private SubjectBindingList serialInputs;
        // ivars
        private PupilEntry clonedEntry;
        private bool createReminder;
        private string formCaption;
        private readonly ControllerHub controllerManager;
        /// <summary>
        /// Exposed to the form for editing. Save treats its contents as the wanted set of
        /// attachments for the entry.
        /// </summary>
        private readonly BindingList<UserAttachment> _attachments
            = new BindingList<UserAttachment>();

        private readonly List<Category> classentryTypes
            = new List<Category>();
        private readonly List<SubjectInfo> subjects
            = new List<SubjectInfo>();


        public EntryEditor(ControllerHub controllerManager) {
            this.controllerManager = controllerManager; // Initialize controllerManager in constructor
        }
        public void Save(PupilEntry entry) {
            var originalEntry = entry;
            // Export is called on the working copy with the passed entry as its target. From here
            // on, originalEntry is the object that gets saved.
            clonedEntry.Export(entry, default(CloneOptions));

            if (createReminder) {
                var reminder = new PupilReminder
                {
                    Id = -1
                };
                reminder.Targetdate = reminderTargetDate;
                reminder.Title = clonedEntry.Title;
                reminder.Subject = clonedEntry.Subject_id;
                reminder.Description = clonedEntry.Description;
                reminder.Date = clonedEntry.Date;
                reminder.Class_id = originalEntry.E_cid;

                controllerManager.ReminderController.Save(reminder);
                // Read after the reminder is saved, so the reminder has to be saved before the
                // entry for the entry to carry this Id.
                originalEntry.Reminder_id = reminder.Id;
            }

            // Saved before the attachment merge, so the callbacks below link attachments to the
            // entry's Id as it stands after this save.
            controllerManager.EntryController.Save(originalEntry);

            // Compares the stored attachments, fetched and filtered exactly as Load fetches them,
            // with the edited list, keyed by Id. One callback sets an attachment's Access to the
            // entry Id and saves it. Another gets a pair, calls Export on the second with the
            // first, and saves the second. The last removes an attachment.
            ListMerger.MergeLists<UserAttachment, int>(
                controllerManager.UserAttachmentController
                    .FindByEntryId(originalEntry.Id)
                    .OrderByDescending(_u => _u.Date)
                    .Where(_u => _u.AttachmentFileName == StringTable.GetString34())
                    .ToList(),
                _attachments,
                m => m.Id,
                attachment => {
                    attachment.Access = originalEntry.Id;
                    controllerManager.UserAttachmentController.Save(attachment);
                },
                (originalAttachment, newAttachment) => {
                    newAttachment.Export(originalAttachment, default(CloneOptions));
                    controllerManager.UserAttachmentController.Save(newAttachment);
                },
                attachment => controllerManager.UserAttachmentController.Remove(attachment)
            );

            originalEntry.C();
        }

        public void Refresh(PupilEntry entry) { 
        }

        public void Load(PupilEntry entry, bool attachments) {
            FormCaption = controllerManager.ClassController.FindById(entry.E_cid)?.Name;
            // Made fresh on each Load, so edits made through the properties before a later Load
            // without a Save are dropped.
            clonedEntry = CommonExtensions.NewInitialized<PupilEntry>(entry);

            // Both lists are cleared before refilling, so a second Load replaces their contents
            // rather than appending to them.
            subjects.Clear();
            subjects.AddRange(controllerManager.SubjectController.GetSubjectsByClass(entry.E_cid));

            classentryTypes.Clear();
            classentryTypes.AddRange(controllerManager.CategoryController.FindByKind(CategoryKind.ClassEntry));


            // Fetched with both filter arguments null.
            var serials = new SubjectBindingList(controllerManager, controllerManager.SerialInputController.FindByClassFiltered(
                entry.E_cid, (FilterPeriodRange)null, (SubjectHandle)null));
            // Inserted at index 0, ahead of the class's serial inputs, with every id set to -1 and
            // a name taken from the string table.
            var placeholder = new SubjectInstance();
            placeholder.Id = -1;
            placeholder.SubjectId = -1;
            placeholder.CategoryId = -1;
            placeholder.SubjectName = StringTable.re();
            serials.Insert(0, placeholder);
            serialInputs = serials;

            // When false, _attachments keeps whatever an earlier Load put there, and Save will
            // reconcile that list against this entry's stored attachments.
            if (attachments) {
                _attachments.Clear();

                // Same query as in Save: this entry's stored attachments whose file name equals a
                // string-table value, newest first.
                var rows = controllerManager.UserAttachmentController.FindByEntryId(entry.Id).OrderByDescending(_u => _u.Date).Where(_u => _u.AttachmentFileName == StringTable.GetString34()).ToList();

                foreach(var attachment in rows)
                {
                    attachment.Save();
                    _attachments.Add(attachment);
                }
            }
        }

        public BindingList<UserAttachment> Attachments => _attachments;

        /// <summary>
        /// Maps to the copy's Type field.
        /// </summary>
        public int CategoryId
        {
            get => clonedEntry.Type;
            set => clonedEntry.Type = value;
        }

        public List<Category> ClassentryTypes => classentryTypes;

        /// <summary>
        /// Only read by Save. When true, a reminder is saved and its Id stored on the entry before
        /// the entry itself is saved.
        /// </summary>
        public bool CreateReminder {
            get => createReminder; 
            set => createReminder = value;
        }

        public DateTime Date
        {
            get => clonedEntry.Date;
            set => clonedEntry.Date = value;
        }

        /// <summary>
        /// Same field as EndDate below, since both setters write clonedEntry.EndDate.
        /// </summary>
        public DateTime DateTo
        {
            get => clonedEntry.EndDate;
            set => clonedEntry.EndDate = value; 
        }

        public string Description
        {
            get => clonedEntry.Description;
            set => clonedEntry.Description = value; 
        }

        public bool Excused
        {
            get => clonedEntry.Excused; 
            set => clonedEntry.Excused = value; 
        }

        public string FormCaption { get => formCaption;
            set => formCaption = value; 
        }

        public SubjectBindingList SerialInputs {
            get => serialInputs; 
        }

        public int SeriesId { get => clonedEntry.E_si; 
            set => clonedEntry.E_si = value; 
        }

        public int SubjectId
        {
            get => clonedEntry.Subject_id;
            set => clonedEntry.Subject_id = value; 
        }

        public List<SubjectInfo> Subjects => subjects;

        public DateTime EndDate
        {
            get => clonedEntry.EndDate; 
            set => clonedEntry.EndDate = value; 
        }

        public string Title { get => clonedEntry.Title; 
            set => clonedEntry.Title = value; 
        }

        public float Val {
            get => clonedEntry.Value;
            set => clonedEntry.Value = value; 
        }



        public int SelectedClassId { get => clonedEntry.E_cid; 
            set => clonedEntry.E_cid = value; 
        }
        public DateTime ReminderTargetDate {
            get => reminderTargetDate; 
            set => reminderTargetDate = value; 
        }

        public int EntryId { get => clonedEntry.Id; 
            set => clonedEntry.Id = value; 
        }
        public ControllerHub ControllerManager => controllerManager;
    }
}

/*
 * Backs a pupil entry dialog. The constructor loads the pupil, the class's subjects with a leading
 * placeholder of Id -1, and the pupil-entry categories, and it sets the reminder date a week
 * ahead. LoadEntry must run before any entry property or SaveEntry is used, because they all read
 * or write clonedEntry, which stays null until then. The dialog edits clonedEntry through the
 * properties. SaveEntry exports it into the passed entry and may add a reminder, and
 * SyncAttachments writes the Attachments list back against the stored attachments.
 */
using App.PupilMarks;
using App.Records;
using Entities;
using Category = Entities.Category;
using Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Selriro.Core;

namespace App.Classroom
{
    public class PupilEntryEditor
    {
        /// <summary>
        /// Set to now plus seven days in the constructor: an entry opened at 10:00 on a Monday gets
        /// a reminder target of 10:00 on the next Monday unless the dialog changes it.
        /// </summary>
        private DateTime reminderTargetDate;
        private PupilEntry clonedEntry;
        private Pupil pupil;
        /// <summary>
        /// Starts false, so SaveEntry makes no reminder until CreateReminder is set to true.
        /// </summary>
        private bool createReminder;
        private string formCaption;
        private readonly ControllerHub controllerManager;
        private readonly BindingList<UserAttachment> remarks = new BindingList<UserAttachment>();
        private readonly BindingList<UserAttachment> _attachments = new BindingList<UserAttachment>();
        private readonly List<Category> pupilentryTypes = new List<Category>();
        private readonly List<SubjectInfo> subjects = new List<SubjectInfo>();

        public PupilEntryEditor(ControllerHub ExamEditFormController, int subjectsKey, SubjectInfo critSubject, Category entryType, int pupilId)
        {
            this.controllerManager = ExamEditFormController;
            this.Pupil = ExamEditFormController.PupilController.FindById(pupilId);
            this.subjects.Clear();
            this.subjects.AddRange(ExamEditFormController.SubjectController.GetSubjectsByClass(subjectsKey));
            // The placeholder subject with Id -1 goes in at index 0, ahead of the class's
            // subjects, so a list bound to Subjects shows it first.
            SubjectInfo subject = new SubjectInfo();
            subject.Id = -1;
            subject.Subject = StringTable.CachedString515();
            this.subjects.Insert(0, subject);
            this.pupilentryTypes.Clear();
            this.pupilentryTypes.AddRange(ExamEditFormController.CategoryController.FindByKind(CategoryKind.PupilEntry));
            this.ReminderTargetDate = DateTime.Now.AddDays(7.0);
        }

        public void SaveEntry(PupilEntry entry, bool createReminder = true)
        {
            // The edited values go into the passed entry first, so the reminder's class and pupil,
            // which are read from entry, already match the edit.
            this.clonedEntry.Export(entry, default(CloneOptions));
            // A reminder is made only when both the argument and the CreateReminder property are
            // true.
            if (createReminder && this.createReminder)
            {
                PupilReminder reminder = new PupilReminder() { Id = -1 };
                reminder.Targetdate = this.reminderTargetDate;
                reminder.Title = this.clonedEntry.Title;
                reminder.Subject = this.clonedEntry.Subject_id;
                reminder.Description = this.clonedEntry.Description;
                reminder.Date = this.clonedEntry.Date;
                reminder.Class_id = entry.E_cid;
                reminder.Pupil_id = entry.Pupil_id;
                reminder.Type = 1;
                this.controllerManager.ReminderController.Save(reminder);
                // The entry takes the reminder's Id as it stands after Save returns.
                entry.Reminder_id = reminder.Id;
            }
            entry.C();
        }

        public void SyncAttachments(PupilEntry entry, bool reloadAttachments = true)
        {
            PupilEntry entry1 = entry;
            // With reloadAttachments false, nothing is read or written.
            if (!reloadAttachments)
                return;
            // Only stored attachments whose file name equals the string-table value take part, so
            // stored attachments with other names are never updated or deleted here.
            IEnumerable<UserAttachment> source = this.controllerManager.UserAttachmentController.FindByAltEntryId(entry1.Id).OrderByDescending(_u => _u.Date);
            Func<UserAttachment, bool> predicate = _u => _u.AttachmentFileName == StringTable.GetString34();
            // Matches by Id: with stored Ids 3 and 5 and an edited list holding 5 and -1,
            // attachment 5 is updated, -1 is inserted with Access set to the entry's Id, and 3 is
            // removed.
            ListMerger.MergeLists<UserAttachment, int>(source.Where(predicate).ToList(), this._attachments, attachment => attachment.Id, attachment =>
            {
                attachment.Access = entry1.Id;
                this.controllerManager.UserAttachmentController.Save(attachment);
            }, (originalAttachment, newAttachment) =>
            {
                // The edited values are exported onto the stored object, but it is the edited
                // object that is saved.
                newAttachment.Export(originalAttachment, default(CloneOptions));
                this.controllerManager.UserAttachmentController.Save(newAttachment);
            }, attachment => this.controllerManager.UserAttachmentController.Remove(attachment));
        }

        public void LoadEntry(PupilEntry entry, bool loadAttachments)
        {
            // The caption becomes the class's name, or null when FindById returns null for
            // entry.E_cid.
            this.FormCaption = this.controllerManager.ClassController.FindById(entry.E_cid)?.Name;
            this.clonedEntry = CommonExtensions.NewInitialized<PupilEntry>(entry);
            // With loadAttachments false, the Attachments list keeps whatever it held before.
            if (!loadAttachments)
                return;
            // Cleared before refilling, so loading a second entry does not keep the first entry's
            // attachments.
            this._attachments.Clear();
            // Uses the same filter and newest-first order as SyncAttachments, so both work on the
            // same set of attachments.
            foreach (UserAttachment userAttachment in this.controllerManager.UserAttachmentController.FindByAltEntryId(entry.Id).OrderByDescending(_u => _u.Date).Where(_u => _u.AttachmentFileName == StringTable.GetString34()))
            {
                userAttachment.Save();
                this._attachments.Add(userAttachment);
            }
        }

        public Pupil Pupil
        {
            get
            {
                return this.pupil;
            }
            set
            {
                this.pupil = value;
            }
        }

        public int CategoryId
        {
            get
            {
                return this.clonedEntry.Type;
            }
            set
            {
                this.clonedEntry.Type = value;
            }
        }

        public List<Category> PupilentryTypes
        {
            get
            {
                return this.pupilentryTypes;
            }
        }

        public bool CreateReminder
        {
            get
            {
                return this.createReminder;
            }
            set
            {
                this.createReminder = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return this.clonedEntry.Date;
            }
            set
            {
                this.clonedEntry.Date = value;
            }
        }

        /// <summary>
        /// DateTo and EndDate both read and write clonedEntry.EndDate, so setting either one
        /// changes the other.
        /// </summary>
        public DateTime DateTo
        {
            get
            {
                return this.clonedEntry.EndDate;
            }
            set
            {
                this.clonedEntry.EndDate = value;
            }
        }

        public string Description
        {
            get
            {
                return this.clonedEntry.Description;
            }
            set
            {
                this.clonedEntry.Description = value;
            }
        }

        public bool Excused
        {
            get
            {
                return this.clonedEntry.Excused;
            }
            set
            {
                this.clonedEntry.Excused = value;
            }
        }

        public string FormCaption
        {
            get
            {
                return this.formCaption;
            }
            set
            {
                this.formCaption = value;
            }
        }

        public int SubjectId
        {
            get
            {
                return this.clonedEntry.Subject_id;
            }
            set
            {
                this.clonedEntry.Subject_id = value;
            }
        }

        public List<SubjectInfo> Subjects
        {
            get
            {
                return this.subjects;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return this.clonedEntry.EndDate;
            }
            set
            {
                this.clonedEntry.EndDate = value;
            }
        }

        public string Title
        {
            get
            {
                return this.clonedEntry.Title;
            }
            set
            {
                this.clonedEntry.Title = value;
            }
        }

        public float Val
        {
            get
            {
                return this.clonedEntry.Value;
            }
            set
            {
                this.clonedEntry.Value = value;
            }
        }

        /// <summary>
        /// This is the class id that SaveEntry exports into the entry and then uses as the
        /// reminder's class.
        /// </summary>
        public int SelectedClassId
        {
            get
            {
                return this.clonedEntry.E_cid;
            }
            set
            {
                this.clonedEntry.E_cid = value;
            }
        }

        public DateTime ReminderTargetDate
        {
            get
            {
                return this.reminderTargetDate;
            }
            set
            {
                this.reminderTargetDate = value;
            }
        }

        public int EntryId
        {
            get
            {
                return this.clonedEntry.Id;
            }
            set
            {
                this.clonedEntry.Id = value;
            }
        }

        /// <summary>
        /// The same instance is returned every time, and LoadEntry clears and refills it in place,
        /// so bound controls see those changes.
        /// </summary>
        public BindingList<UserAttachment> Attachments
        {
            get
            {
                return this._attachments;
            }
        }

        public BindingList<UserAttachment> Remarks
        {
            get
            {
                return this.remarks;
            }
        }

        public ControllerHub ControllerManager
        {
            get
            {
                return this.controllerManager;
            }
        }
    }
}

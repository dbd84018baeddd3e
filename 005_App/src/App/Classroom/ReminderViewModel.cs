/*
 * Edits a reminder through a working copy. LoadReminder sets the caption and image from the class
 * or pupil, fills the subject list and copies the reminder. The properties then read and write
 * only that copy, and ApplyChanges writes it back onto a reminder. LoadReminder must run first,
 * since the copy is null until then.
 */
using App.PupilMarks;
using App.Records;
using Selriro.Core;
using Flags;
using Entities;
using Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace App.Classroom
{
    public class ReminderViewModel
    {
        private readonly List<SubjectInfo> subjects = new List<SubjectInfo>();
        private Image reminderImage;
        private PupilReminder clonedReminder;
        private string reminderCaption;
        private readonly ControllerHub controllerManager;

        public ReminderViewModel(ControllerHub controllerHub)
        {
            controllerManager = controllerHub;
        }

        public void ApplyChanges(PupilReminder reminder)
        {
            // Copies the edited values from the working copy onto the given reminder with default
            // options; before this call the passed reminder is untouched.
            clonedReminder.Export(reminder, default(CloneOptions));
            reminder.C();
        }

        public void LoadReminder(PupilReminder reminder)
        {
            // Type 0 takes the class name and a fixed SVG icon; any other type uses the pupil's
            // formatted name and stored picture.
            if (reminder.Type == 0)
            {
                // Klassenerinnerung
                reminderCaption = controllerManager.ClassController.FindById(reminder.Class_id)?.Name;
                SvgBitmap svgBitmap = SvgBitmap.Create(SvgImageResources.main_reminder);
                reminderImage = svgBitmap.Render(null, 2d, DefaultBoolean.Default, DefaultBoolean.Default);
            }
            else
            {
                // Schülererinnerung
                Pupil pupil = controllerManager.PupilController.FindById(reminder.Pupil_id);
                reminderCaption = controllerManager.PreferenceController.FormatName(pupil?.FirstName, pupil?.LastName);
                // Reset first so that a missing pupil or one without an image does not keep the
                // previous reminder's picture.
                reminderImage = null;

                if (pupil != null && !string.IsNullOrEmpty(pupil.Image))
                {
                    reminderImage = controllerManager.PictureController.LoadImage(pupil.Image, pupil, out bool _);
                }
            }

            // The setters below change only this copy, never the reminder passed in.
            clonedReminder = CommonExtensions.NewInitialized<PupilReminder>(reminder);
            // Clearing before AddRange stops repeated loads from stacking earlier classes'
            // subjects.
            subjects.Clear();
            subjects.AddRange(controllerManager.SubjectController.GetSubjectsByClass(reminder.Class_id));
            SubjectInfo subject = new SubjectInfo
            {
                Id = -1,
                Subject = StringTable.CachedString515()
            };
            // The entry with Id -1 goes to index 0, ahead of the class's subjects.
            subjects.Insert(0, subject);
        }

        public Image ReminderImage => reminderImage;

        public string ReminderCaption => reminderCaption;

        public List<SubjectInfo> Subjects => subjects;

        public int ReminderType => clonedReminder.Type;

        public int ReminderId
        {
            get => clonedReminder.Id;
            set => clonedReminder.Id = value;
        }

        public DateTime Date
        {
            get => clonedReminder.Date;
            set => clonedReminder.Date = value;
        }

        public DateTime TargetDate
        {
            get => clonedReminder.Targetdate;
            set => clonedReminder.Targetdate = value;
        }

        public string Title
        {
            get => clonedReminder.Title;
            set => clonedReminder.Title = value;
        }

        public string Description
        {
            get => clonedReminder.Description;
            set => clonedReminder.Description = value;
        }

        public int SubjectId
        {
            // Holds a subject Id from Subjects; -1 matches the first entry.
            get => clonedReminder.Subject;
            set => clonedReminder.Subject = value;
        }
    }
}

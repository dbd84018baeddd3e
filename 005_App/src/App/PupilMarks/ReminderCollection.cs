/*
 * A list of reminders with their counts: open reminders (Status 0) whose target day has passed
 * are overdue, those due today are due, later ones are open. Used for a class's reminder list and
 * for the counts on class tiles and seat plates.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using App.Records;
    using Entities;

    public class ReminderCollection : BindingList<PupilReminder>
    {
        public ReminderCollection(IEnumerable<PupilReminder> reminders, ControllerHub controllerManager)
            : base((reminders ?? Enumerable.Empty<PupilReminder>()).ToList())
        {
            ControllerManager = controllerManager;
        }

        public ControllerHub ControllerManager { get; }

        public int OverdueCount
        {
            get { return this.Count(r => isOpen(r) && r.Targetdate.Date < DateTime.Today); }
        }

        public int DueCount
        {
            get { return this.Count(r => isOpen(r) && r.Targetdate.Date == DateTime.Today); }
        }

        public int OpenCount
        {
            get { return this.Count(r => isOpen(r) && r.Targetdate.Date > DateTime.Today); }
        }

        private static bool isOpen(PupilReminder reminder)
        {
            return reminder.Status == 0;
        }
    }
}

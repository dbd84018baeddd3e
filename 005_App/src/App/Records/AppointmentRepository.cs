using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using Flags;
using SeatingPlans;
using Entities;
using App.Pupils;

namespace App.Records
{
    // < auto generated
    // vorlage: DevEx.Model

    /// <summary>
    /// Mapping für Tabelle: Lehrplan 
    /// </summary>
    public class AppointmentRepository : EntityRepository<PupilReminder, PupilReminderMapping>
    {

        /// <summary>
        /// dependency injection Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public AppointmentRepository(AppSession container) : base(container)
        {

        }
        // auto generated! >

        public IEnumerable<PupilReminder> FindByClassFiltered(int classId, FilterPeriodRange dateFilter = null, SubjectHandle subjectFilter = null)
        {
            IEnumerable<PupilReminder> data;

            data = base.FindAll(item => item.class_id == classId);

            if (dateFilter != null)
            {
                data = data.Where(item => item.Targetdate >= dateFilter.StartDate && item.Targetdate <= dateFilter.EndDate);
            }

            if (subjectFilter != null)
            {
                data = data.Where(item => item.Subject == subjectFilter.SubjectId);
            }

            return data.OrderByDescending(_i => _i.Targetdate);
        }

        /// <summary>
        /// gets all records of table Lehrplan with specified condition of db fields class_id, pupil_id and subject
        /// </summary>
        /// <param name="classId">condition on db field class_id</param>
        /// <param name="pupilId">condition on db field pupil_id</param>
        /// <param name="subjectId">condition on db field subject</param>
        /// <returns></returns>
        public IEnumerable<PupilReminder> FindByClassPupilSubject(int classId, int pupilId, int subjectId)
        {
            return (base.FindAll(item => item.class_id == classId && item.pupil_id == pupilId && item.subject == subjectId))
                .OrderByDescending(_i => _i.Targetdate);
        }

        public IEnumerable<PupilReminder> FindByClassPupilFiltered(int classId, int pupilId, FilterPeriodRange dateFilter = null, SubjectHandle subjectFilter = null)
        {
            IEnumerable<PupilReminder> data;

            data = base.FindAll(item => item.class_id == classId && item.pupil_id == pupilId);

            if (dateFilter != null)
            {
                data = data.Where(item => item.Targetdate >= dateFilter.StartDate && item.Targetdate <= dateFilter.EndDate);
            }

            if (subjectFilter != null)
            {
                data = data.Where(item => item.Subject == subjectFilter.SubjectId);
            }

            return data.OrderByDescending(_i => _i.Targetdate);
        }

        /// <summary>
        /// Übertragung der Daten von einenm Business Object auf ein Datenbank Objekt
        /// </summary>
        /// <param name="movement">Business Object</param>
        /// <param name="data">Datenbank Objekt</param>
        protected override void CopyEntityToRow(PupilReminder movement, PupilReminderMapping data)
        {
            data._id = movement.Id;
            data.title = movement.Title;
            data.type = movement.Type;
            data.reminder_value = movement.Reminder_value;
            data.date = movement.Date;
            data.targetdate = movement.Targetdate;
            data.note = movement.Note;
            data.priority = movement.Priority;
            data.subject = movement.Subject;
            data.description = movement.Description;
            data.value = movement.Value;
            data.status = movement.Status;
            data.pupil_id = movement.Pupil_id;
            data.class_id = movement.Class_id;
            data.r_si = movement.ReminderSi;
           
        }

        /// <summary>
        /// Übertragung der Daten von einenm Datenbank Objekt auf ein Business Object
        /// </summary>
        /// <param name="data">Datenbank Objekt</param>
        /// <returns>Business Objekt</returns>
        protected override PupilReminder CreateEntity(PupilReminderMapping data)
        {
            return new PupilReminder()
            {
                Id = data._id,
                Title = data.title,
                Type = data.type,
                Reminder_value = data.reminder_value,
                Date = data.date,
                Targetdate = data.targetdate,
                Note = data.note,
                Priority = data.priority,
                Subject = data.subject,
                Description = data.description,
                Value = data.value,
                Status = data.status,
                Pupil_id = data.pupil_id,
                Class_id = data.class_id,
                ReminderSi = data.r_si
               
            };


        }

        public void DeleteBetween(DateTime fromDate, DateTime toDate)
        {
            foreach (PupilReminder _e in base.FindAll(item => item.date >= fromDate && item.date <= toDate))
            {
                this.Remove(_e);
            }
        }

        // The names callers use for the methods above.
        public IEnumerable<PupilReminder> GetReminders(int classId, int pupilId, int subjectId) => FindByClassPupilSubject(classId, pupilId, subjectId);
        public int Delete(PupilReminder reminder) => Remove(reminder);
    }
}

/*
 * Stores pupil and class entries through a base entity repository, mapping each PupilEntry to an
 * EntryChangeSet row field by field in both directions. Lookups pass FindAll a predicate on row
 * fields, then narrow the result on entity properties with optional inclusive date and subject
 * filters and sort it newest first. A pupil id of -1 marks an entry that belongs to the whole
 * class rather than one pupil; the class query and the pupil-scoped delete both depend on this.
 * Bulk deletes remove matches one at a time through the base Remove.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;
using App.Pupils;
using SeatingPlans;

namespace App.Records
{
    public class AssignmentRepository : global::Flags.EntityRepository<global::Entities.PupilEntry, EntryChangeSet>
    {
        public AssignmentRepository(AppSession session) : base(session)
        {
        }

        /// <summary>
        /// True for class-wide entries; relies on the same -1 pupil id convention that
        /// GetByClassFiltered filters on.
        /// </summary>
        public bool IsClassEntry(PupilEntry entry)
        {
            return entry.Pupil_id == -1;
        }

        /// <summary>
        /// Returns only the class-wide entries of the class. Each filter is applied only when
        /// supplied, so with both null every class entry comes back, newest first.
        /// </summary>
        public IEnumerable<global::Entities.PupilEntry> GetByClassFiltered(int classId, FilterPeriodRange dateFilter = null, SubjectHandle subjectFilter = null)
        {
            IEnumerable<global::Entities.PupilEntry> lResult = this.FindAll(_i => _i.pupil_id == -1 && _i.e_cid == classId);
            if (dateFilter != null)
                lResult = lResult.Where(_i => _i.Date >= dateFilter.StartDate && _i.Date <= dateFilter.EndDate);
            if (subjectFilter != null)
                lResult = lResult.Where(_i => _i.Subject_id == subjectFilter.SubjectId);
            return lResult.OrderByDescending(_i => _i.Date);
        }

        public IEnumerable<global::Entities.PupilEntry> GetByPupilCategoryDate(int classId, int subjectId, int pupilId, int categoryId, DateTime date)
        {
            // Builds a half-open one-day window from date up to but not including date plus one
            // day. With date at midnight the whole calendar day matches; with a time of 14:00 the
            // window runs to 14:00 the next day.
            DateTime lTo = date.AddDays(1.0);
            return this.FindAll(_i =>
                _i.e_cid == classId &&
                _i.subject_id == subjectId &&
                _i.pupil_id == pupilId &&
                _i.type == categoryId &&
                _i.date >= date &&
                _i.date < lTo);
        }

        /// <summary>
        /// Uses the same key filter as GetByPupilCategoryDate, but over an optional inclusive range
        /// instead of one day, and returns the result newest first.
        /// </summary>
        public IEnumerable<global::Entities.PupilEntry> GetByPupilCategoryRange(int classId, int subjectId, int pupilId, int categoryId, FilterPeriodRange dateFilter = null)
        {
            IEnumerable<global::Entities.PupilEntry> lResult = this.FindAll(_i =>
                _i.e_cid == classId &&
                _i.subject_id == subjectId &&
                _i.pupil_id == pupilId &&
                _i.type == categoryId);
            if (dateFilter != null)
                lResult = lResult.Where(_i => _i.Date >= dateFilter.StartDate && _i.Date <= dateFilter.EndDate);
            return lResult.OrderByDescending(_i => _i.Date);
        }

        public IEnumerable<global::Entities.PupilEntry> GetByClassPupil(int classId, int pupilId, FilterPeriodRange dateFilter = null)
        {
            IEnumerable<global::Entities.PupilEntry> lResult = this.FindAll(_i =>
                _i.e_cid == classId &&
                _i.pupil_id == pupilId);
            if (dateFilter != null)
                lResult = lResult.Where(_i => _i.Date >= dateFilter.StartDate && _i.Date <= dateFilter.EndDate);
            // Groups by category (Type) descending, then by subject descending, and sorts by date
            // descending only within each group.
            return lResult.OrderByDescending(_i => _i.Type).ThenByDescending(_i => _i.Subject_id).ThenByDescending(_i => _i.Date);
        }

        protected override void CopyEntityToRow(global::Entities.PupilEntry entity, EntryChangeSet row)
        {
            // Year 1 is what a default DateTime holds, so an unset end date is replaced by a fixed
            // far-future date before mapping. The entity itself is changed, not only the row.
            if (entity.EndDate.Year == 1)
                entity.EndDate = new DateTime(4200, 2, 1);
            row._id = entity.Id;
            row.title = entity.Title;
            row.type = entity.Type;
            row.value = entity.Value;
            row.date = entity.Date;
            row.subject_id = entity.Subject_id;
            row.reminder_id = entity.Reminder_id;
            row.pupil_id = entity.Pupil_id;
            row.excused = entity.Excused;
            row.e_si = entity.E_si;
            row.e_ed = entity.EndDate;
            row.e_c = entity.Description;
            row.e_cid = entity.E_cid;
            row.e_gdd = entity.E_gdd;
            row.e_ceid = entity.E_ceid;
        }

        /// <summary>
        /// Reverses CopyEntityToRow field by field. An end date that was replaced on save comes
        /// back as the far-future value, not as the default.
        /// </summary>
        protected override global::Entities.PupilEntry CreateEntity(EntryChangeSet row)
        {
            return new global::Entities.PupilEntry()
            {
                Id = row._id,
                Title = row.title,
                Type = row.type,
                Value = row.value,
                Date = row.date,
                Subject_id = row.subject_id,
                Reminder_id = row.reminder_id,
                Pupil_id = row.pupil_id,
                Excused = row.excused,
                E_si = row.e_si,
                EndDate = row.e_ed,
                Description = row.e_c,
                E_cid = row.e_cid,
                E_gdd = row.e_gdd,
                E_ceid = row.e_ceid
            };
        }

        /// <summary>
        /// Inclusive at both ends and limited to entries whose class id is not negative; each match
        /// is removed individually.
        /// </summary>
        public void DeleteBetween(DateTime fromDate, DateTime toDate)
        {
            foreach (global::Entities.PupilEntry entry in this.FindAll(
                _i => _i.date >= fromDate && _i.date <= toDate &&
                      _i.e_cid >= 0))
            {
                base.Remove(entry);
            }
        }

        public void DeleteByDateRangeForPupils(DateTime fromDate, DateTime toDate)
        {
            // The pupil_id >= 0 condition keeps class-wide entries (pupil id -1) out of the
            // deletion.
            foreach (global::Entities.PupilEntry entry in this.FindAll(_i => _i.date >= fromDate && _i.date <= toDate && _i.pupil_id >= 0))
            {
                base.Remove(entry);
            }
        }

        // The names callers use for the methods above.
        public int Add(PupilEntry entry) => Save(entry);
        /// <summary>
        /// This alias and the two below only forward to the query methods, keeping their parameter
        /// order and defaults.
        /// </summary>
        public IEnumerable<global::Entities.PupilEntry> GetEntries(int classId, int pupilId, FilterPeriodRange dateFilter = null) => GetByClassPupil(classId, pupilId, dateFilter);
        public IEnumerable<global::Entities.PupilEntry> GetEntriesBy(int classId, FilterPeriodRange dateFilter = null, SubjectHandle subjectFilter = null) => GetByClassFiltered(classId, dateFilter, subjectFilter);
        public IEnumerable<global::Entities.PupilEntry> GetValidEntries(int classId, int subjectId, int pupilId, int categoryId, FilterPeriodRange dateFilter = null) => GetByPupilCategoryRange(classId, subjectId, pupilId, categoryId, dateFilter);
    }
}

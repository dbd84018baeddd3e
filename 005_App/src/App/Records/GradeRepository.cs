/*
 * Stores DatedItem records as GradeRow rows through the base entity repository, copying every
 * field one to one in both directions. The lookup and the date-range delete pass FindAll
 * predicates written against row fields. Unlike the assignment repository, it applies no ordering
 * and no end-date substitution.
 */
using System;
using System.Collections.Generic;
using Entities;
using App.Pupils;
using SeatingPlans;

namespace App.Records
{
    public class GradeRepository : global::Flags.EntityRepository<DatedItem, GradeRow>
    {
        public GradeRepository(AppSession session) : base(session)
        {
        }

        /// <summary>
        /// Matches on both ids only, with no date filtering. Results come in whatever order FindAll
        /// yields.
        /// </summary>
        public IEnumerable<DatedItem> GetByPupilAndSubject(int pupilId, int subjectId)
        {
            return FindAll(_i =>
                _i.subject_id == subjectId &&
                _i.pupil_id == pupilId);
        }

        /// <summary>
        /// A plain one-to-one copy, so default dates are written as they are.
        /// </summary>
        protected override void CopyEntityToRow(DatedItem entity, GradeRow row)
        {
            row._id = entity.Id;
            row.name = entity.Name;
            row.type = entity.Type;
            row.mvalue = entity.Mvalue;
            row.cvalue = entity.Cvalue;
            row.sdate = entity.Sdate;
            row.edate = entity.Edate;
            row.subject_id = entity.Subject_id;
            row.pupil_id = entity.Pupil_id;
            row.fm_weight = entity.Fm_weight;
            row.fm_tco = entity.Fm_tco;
            row.fm_bco = entity.Fm_bco;
            row.fm_fid = entity.Fm_fid;
            row.fm_m = entity.Fm_m;
            row.fm_c = entity.Fm_c;
            row.fm_md = entity.Fm_md;
        }

        /// <summary>
        /// Reads back exactly the fields that CopyEntityToRow writes, with no conversion.
        /// </summary>
        protected override global::Entities.DatedItem CreateEntity(GradeRow row)
        {
            return new global::Entities.DatedItem()
            {
                Id = row._id,
                Name = row.name,
                Type = row.type,
                Mvalue = row.mvalue,
                Cvalue = row.cvalue,
                Sdate = row.sdate,
                Edate = row.edate,
                Subject_id = row.subject_id,
                Pupil_id = row.pupil_id,
                Fm_weight = row.fm_weight,
                Fm_tco = row.fm_tco,
                Fm_bco = row.fm_bco,
                Fm_fid = row.fm_fid,
                Fm_m = row.fm_m,
                Fm_c = row.fm_c,
                Fm_md = row.fm_md
            };
        }

        /// <summary>
        /// Selects by end date alone, inclusive at both bounds. An item that starts before fromDate
        /// but ends within the range is removed. One that starts inside the range but ends after
        /// toDate is kept.
        /// </summary>
        public void DeleteBetween(DateTime fromDate, DateTime toDate)
        {
            foreach (global::Entities.DatedItem item in this.FindAll(_i => _i.edate >= fromDate && _i.edate <= toDate))
                this.Remove(item);
        }

        // The names callers use for the lookup above.
        public IEnumerable<DatedItem> GetMarks(int pupilId, int subjectId) => GetByPupilAndSubject(pupilId, subjectId);
    }
}
